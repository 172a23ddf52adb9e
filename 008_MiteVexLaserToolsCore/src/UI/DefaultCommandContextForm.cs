/*
 * Shows a borderless context menu with OK and Cancel buttons for the current command (m_Command),
 * plus save and load buttons for selection sets on the command's viewport. The form's background
 * colour equals its TransparencyKey, so only the buttons are drawn. On Load, the selection-set
 * buttons are shown or hidden from the viewport's selection mode and stored sets, and a drop-down
 * item is built for each set. OK, Cancel and loading a set each end by closing the form and
 * focusing its owner. Saving a set leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

using MiteVex.LaserTools;

namespace MiteVex.LaserTools.Core.UI
{
	public class DefaultCommandContextForm : BorderlessContextMenuForm
	{
		/// <summary>
		/// Read only in the Load handler, so it must be set before the form is shown. False hides
		/// both selection-set buttons.
		/// </summary>
		public bool AllowSelectionSets { get; set; } = true;

		public DefaultCommandContextForm()
		{
			InitializeComponent();
		}



        #region UI event handlers

        /// <summary>
        /// Focusing the owner after closing returns input to the window that opened the menu.
        /// Exceptions from either call are swallowed.
        /// </summary>
        private void CloseForm()
        {
            try
            {
                Close();
                Owner?.Focus();
            }
            catch { }
        }

		/// <summary>
		/// Any exception from Accept is swallowed so the form still closes. When m_Command is null,
		/// the button only closes the form.
		/// </summary>
		private void contextMenuButtonOK_Click(object sender, EventArgs e)
		{
            try
            {
                m_Command?.Accept();
            }
            catch { }

            CloseForm();
        }

        private void contextMenuButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                m_Command?.Cancel(false);
            }
            catch { }

            CloseForm();
        }

        /// <summary>
        /// A cancelled or whitespace-only name saves nothing. Errors from the save appear in a
        /// message box, and the form stays open in every case.
        /// </summary>
        private void m_SBSaveSelectionSet_Click(object sender, EventArgs e)
        {
            try
            {
				string name = XtraInputBox.Show(Owner, "Name:", "Save selection set", string.Empty);
				if (!string.IsNullOrWhiteSpace(name))
				{
					m_Command?.Viewport?.SelectionSetMgr.SaveCurrentSelection(name);
				}
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error creating selection set: " + ex.Message);
            }
        }

        /// <summary>
        /// With no command, it returns before the try block, so the form stays open. Otherwise the
        /// finally block closes the form whether the activation succeeded or failed.
        /// </summary>
        private void selectionSetLoadItem_Click(object sender, EventArgs e)
        {
            if (m_Command == null)
                return;
            try
            {
                // The Tag holds the SelectionSet assigned when the drop-down was built in the Load
                // handler, and activation is looked up by its Name.
                var selectionSet = (SelectionSet)(sender as DXMenuItem).Tag;
                m_Command?.Viewport?.SelectionSetMgr.ActivateSelectionSetByName(selectionSet.Name);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Load of selection set failed");
            }
            finally
            {
                CloseForm();
            }
        }

        private void frmMenuSelect3D_Load(object sender, EventArgs e)
        {
	        try
	        {
		        var viewport = m_Command?.Viewport;
		        if (viewport != null)
		        {
			        // Smart-select mode or AllowSelectionSets set to false hides both buttons.
			        // With a null viewport, or if any step throws, the designer visibilities stay
			        // as they are.
			        if (viewport.SelectionMgr.Mode == SelectionModes.SmartSelect || !AllowSelectionSets)
			        {
				        m_LCILoadSelectionSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				        m_LCISaveSelectionSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			        }
			        else
			        { 
				        m_LCISaveSelectionSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

				        // Show load selection sets option only if there is at least one selection set available.
				        m_LCILoadSelectionSet.Visibility = viewport.SelectionSetMgr.SelectionSets.Count() > 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				        if (viewport.SelectionSetMgr.SelectionSets.Count() > 0)
				        {
					        // A new menu is built on each Load, with one item per stored set. The
					        // item's caption is the dictionary key and its Tag is the set, so
					        // every item shares one click handler.
					        DXPopupMenu selectionSetMenu = new DXPopupMenu();
					        foreach (KeyValuePair<string, SelectionSet> e2 in viewport.SelectionSetMgr.SelectionSets)
					        {
						        DXMenuItem mi_selSet = new DXMenuItem(e2.Key);
						        mi_selSet.Tag = e2.Value;
						        selectionSetMenu.Items.Add(mi_selSet);
					        }
					        m_DDBLoadSelectionSet.DropDownControl = selectionSetMenu;

					        // Register click handlers for each selection set menu item in the selection set load drop-down menu.
					        foreach (DXMenuItem selectionSetItem in selectionSetMenu.Items)
					        {
						        selectionSetItem.Click += new EventHandler(selectionSetLoadItem_Click);
					        }
				        }
			        }
		        }
	        }
	        catch (Exception)
	        {
	        }
        }

        #endregion



        #region Dispose and initialization code

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultCommandContextForm));
            this.contextMenuButtonOK = new ContextMenuButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.m_SBSaveSelectionSet = new DevExpress.XtraEditors.SimpleButton();
            this.m_DDBLoadSelectionSet = new DevExpress.XtraEditors.DropDownButton();
            this.contextMenuButtonCancel = new ContextMenuButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIButtonOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCIButtonCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILoadSelectionSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISaveSelectionSet = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILoadSelectionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISaveSelectionSet)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuButtonOK
            // 
            this.contextMenuButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.contextMenuButtonOK, "contextMenuButtonOK");
            this.contextMenuButtonOK.Name = "contextMenuButtonOK";
            this.contextMenuButtonOK.StyleController = this.dataLayoutControl1;
            this.contextMenuButtonOK.Click += new System.EventHandler(this.contextMenuButtonOK_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.m_SBSaveSelectionSet);
            this.dataLayoutControl1.Controls.Add(this.m_DDBLoadSelectionSet);
            this.dataLayoutControl1.Controls.Add(this.contextMenuButtonOK);
            this.dataLayoutControl1.Controls.Add(this.contextMenuButtonCancel);
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            // 
            // m_SBSaveSelectionSet
            // 
            resources.ApplyResources(this.m_SBSaveSelectionSet, "m_SBSaveSelectionSet");
            this.m_SBSaveSelectionSet.Name = "m_SBSaveSelectionSet";
            this.m_SBSaveSelectionSet.StyleController = this.dataLayoutControl1;
            this.m_SBSaveSelectionSet.Click += new System.EventHandler(this.m_SBSaveSelectionSet_Click);
            // 
            // m_DDBLoadSelectionSet
            // 
            resources.ApplyResources(this.m_DDBLoadSelectionSet, "m_DDBLoadSelectionSet");
            this.m_DDBLoadSelectionSet.Name = "m_DDBLoadSelectionSet";
            this.m_DDBLoadSelectionSet.StyleController = this.dataLayoutControl1;
            // 
            // contextMenuButtonCancel
            // 
            this.contextMenuButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.contextMenuButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.contextMenuButtonCancel, "contextMenuButtonCancel");
            this.contextMenuButtonCancel.Name = "contextMenuButtonCancel";
            this.contextMenuButtonCancel.StyleController = this.dataLayoutControl1;
            this.contextMenuButtonCancel.Click += new System.EventHandler(this.contextMenuButtonCancel_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIButtonOK,
            this.emptySpaceItem1,
            this.m_LCIButtonCancel,
            this.m_LCILoadSelectionSet,
            this.m_LCISaveSelectionSet});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(298, 221);
            this.Root.TextVisible = false;
            // 
            // m_LCIButtonOK
            // 
            this.m_LCIButtonOK.Control = this.contextMenuButtonOK;
            this.m_LCIButtonOK.Location = new System.Drawing.Point(0, 0);
            this.m_LCIButtonOK.Name = "m_LCIButtonOK";
            this.m_LCIButtonOK.Size = new System.Drawing.Size(138, 36);
            this.m_LCIButtonOK.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIButtonOK.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(278, 93);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_LCIButtonCancel
            // 
            this.m_LCIButtonCancel.Control = this.contextMenuButtonCancel;
            this.m_LCIButtonCancel.Location = new System.Drawing.Point(138, 0);
            this.m_LCIButtonCancel.Name = "m_LCIButtonCancel";
            this.m_LCIButtonCancel.Size = new System.Drawing.Size(140, 36);
            this.m_LCIButtonCancel.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIButtonCancel.TextVisible = false;
            // 
            // m_LCILoadSelectionSet
            // 
            this.m_LCILoadSelectionSet.Control = this.m_DDBLoadSelectionSet;
            this.m_LCILoadSelectionSet.Location = new System.Drawing.Point(0, 36);
            this.m_LCILoadSelectionSet.Name = "m_LCILoadSelectionSet";
            this.m_LCILoadSelectionSet.Size = new System.Drawing.Size(278, 36);
            this.m_LCILoadSelectionSet.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCILoadSelectionSet.TextVisible = false;
            // 
            // m_LCISaveSelectionSet
            // 
            this.m_LCISaveSelectionSet.Control = this.m_SBSaveSelectionSet;
            this.m_LCISaveSelectionSet.Location = new System.Drawing.Point(0, 72);
            this.m_LCISaveSelectionSet.Name = "m_LCISaveSelectionSet";
            this.m_LCISaveSelectionSet.Size = new System.Drawing.Size(278, 36);
            this.m_LCISaveSelectionSet.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCISaveSelectionSet.TextVisible = false;
            // 
            // DefaultCommandContextForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.Magenta;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "frmMenuSelect3D";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.Load += new System.EventHandler(this.frmMenuSelect3D_Load);
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILoadSelectionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISaveSelectionSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.ComponentModel.IContainer components;
        private ContextMenuButton contextMenuButtonOK;
        private ContextMenuButton contextMenuButtonCancel;
        private SimpleButton m_SBSaveSelectionSet;
        private DropDownButton m_DDBLoadSelectionSet;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonCancel;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILoadSelectionSet;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISaveSelectionSet;
    }
}
