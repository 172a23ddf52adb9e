/*
 * Edits a slicer operation in a side panel. When a command is set, each child editor is bound to
 * the operation's settings. Edits are written back to the operation, and most of them ask the
 * command to recompute its slices. A list box mirrors the operation's slice features in feature
 * order. Feature add, remove and replace events are applied to that list through posts to the
 * project's UI context. While a posted handler edits the rows, m_UpdatingSliceList mutes the
 * selection-driven previews. Selecting a row previews that slice and loads its own strategy tree
 * into the per-layer editor.
 */
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCSlicerOperation : CommandSideControlBase
    {
        /// <summary>
        /// Rows of the slice list box, one per SlicerOperationSlice, kept in the same order as the
        /// slices among the operation's features.
        /// </summary>
        private BindingList<SliceListBoxItem> m_SliceListContents = new BindingList<SliceListBoxItem>();

        /// <summary>
        /// True while a posted feature handler inserts or removes rows. The list box and per-slice
        /// editor handlers return early, so intermediate selection changes do not trigger previews.
        /// </summary>
        bool m_UpdatingSliceList = false;

        public SCSlicerOperation()
        {
            InitializeComponent();

            m_SliceListContents = new BindingList<SliceListBoxItem>();
            // Binding to a BindingList lets row inserts and removals show in the list box without
            // a manual refresh.
            m_ListBoxSlices.DataSource = m_SliceListContents;
        }

        /// <summary>
        /// Null when m_Command is not a SlicerOperationCommand; every handler below dereferences it
        /// without a check.
        /// </summary>
        public SlicerOperationCommand Command => m_Command as SlicerOperationCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Each new command starts on the first tab (Geometry).
            m_TabGroup.SelectedTabPageIndex = 0;

            m_UCSelectionSequence.Sequence = Command.SelectionSequence; 

            m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;

            m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
            m_UCArcFitSettings.UpdateUI();

            m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
            m_UCConnectionSettings.Command = Command;
            m_UCConnectionSettings.UpdateUI();

            m_UCNormalTilt.Settings = (INormalsTiltAnglesSettings)Command.Operation.TiltSettings;
            m_UCNormalTilt.UpdateUI();

            m_FillStrategyEditor.RootStrategyNode = Command.Operation.RootStrategy;

            m_InputLayerHeight.Value = Command.Operation.LayerHeight;
            m_InputLayerCount.Value = Command.Operation.LayerCount;
            // The combo's item order (Strategy first = 0, Regions first = 1) is read as the enum's
            // integer value here and in m_ComboProcessingOrder_SelectedIndexChanged, so the two
            // must stay aligned.
            m_ComboProcessingOrder.SelectedIndex = (int)Command.Operation.ProcessingOrder;

            // Seeds the list with the slices that already exist; later changes arrive only through
            // the three feature events subscribed below.
            foreach (var sli in Command.Operation.Features.OfType<SlicerOperationSlice>())
            {
                m_SliceListContents.Add(new SliceListBoxItem(sli));
            }

            Command.Operation.Features.FeaturesAdded += Operation_FeaturesAdded;
            Command.Operation.Features.FeaturesRemoved += Operation_FeaturesRemoved;
            Command.Operation.Features.FeaturesReplaced += Operation_FeatureReplaced;

            Command.PlaneSelectionStep.OnSelectionChanged += PlaneSelectionStep_OnSelectionChanged;
        }

        private void PlaneSelectionStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // Picks image 1 (the OK icon) once a plane is selected, and image 0 (the empty icon)
            // otherwise.
            m_ButtonSelectSlicePlane.ImageOptions.ImageIndex = Command.PlaneSelectionStep.Selection.Count > 0 ? 1 : 0;
        }

        protected override void OnButtonOKClick()
        {
            // Flushes the values still pending in the editors into the operation's settings before
            // the base OK handling runs.
            m_UCArcFitSettings.UpdateSettings();
            m_UCConnectionSettings.UpdateSettings();
            m_UCNormalTilt.UpdateSettings();
            m_FillStrategyEditor.UpdateSettings();
            m_SliceFillStrategyEditor.UpdateSettings();

            base.OnButtonOKClick();
        }

        private void Operation_FeatureReplaced(object sender, Core.Features.FeatureReplacedEventArgs e)
        {
            // The feature event may arrive on another thread, so the list change is posted to the
            // UI context.
            Command.Operation.Project.UIContext.Post(d =>
            {
                m_UpdatingSliceList = true;

                // Finds the smallest list position held by any replaced slice; the new slices are
                // inserted there. If none of the old features is in the list, nothing changes.
                var minIndex = -1;
                foreach (var feature in e.OldFeatures)
                {
                    var index = m_SliceListContents.ToList().FindIndex(sli => sli.Slice == feature);
                    if (index != -1)
                    {
                        if (minIndex == -1)
                        {
                            minIndex = index;
                        }
                        else if (index < minIndex)
                        {
                            minIndex = index;
                        }
                    }
                }

                if (minIndex < 0)
                {
                    m_UpdatingSliceList = false;
                    return;
                }

                foreach (var feature in e.OldFeatures)
                {
                    // The index is looked up again on each pass because every RemoveAt shifts the
                    // rows behind it.
                    var index = m_SliceListContents.ToList().FindIndex(sli => sli.Slice == feature);
                    if (index >= 0)
                    {
                        m_SliceListContents.RemoveAt(index);
                    }
                }

                // Inserting in reverse at one fixed index keeps the new slices in their original
                // order. Example: [A,B,C,D] with B and C replaced by X,Y gives minIndex 1, then
                // [A,D], then [A,Y,D], then [A,X,Y,D].
                foreach (var slice in e.NewFeatures.OfType<SlicerOperationSlice>().Reverse())
                {
                    var item = new SliceListBoxItem(slice);
                    m_SliceListContents.Insert(minIndex, item);
                }

                m_UpdatingSliceList = false;
            }, null);
        }

        private void Operation_FeaturesRemoved(object sender, Core.Features.FeatureEventArgs e)
        {
            Command.Operation.Project.UIContext.Post(d =>
            {
                m_UpdatingSliceList = true;
                // A set, so a feature listed twice is removed only once.
                var indexesToRemove = new HashSet<int>();

                foreach (var feature in e.Features)
                {
                    var index = m_SliceListContents.ToList().FindIndex(sli => sli.Slice == feature);
                    if (index >= 0)
                    {
                        indexesToRemove.Add(index);
                    }
                }

                // Removing from the highest index down keeps the lower indexes valid. Example:
                // [A,B,C,D] with indexes {1,3} removes D, then B, leaving [A,C].
                foreach (var indexToRemove in indexesToRemove.OrderByDescending(i => i))
                {
                    m_SliceListContents.RemoveAt(indexToRemove);
                }

                m_UpdatingSliceList = false;
            }, null);
        }

        private void Operation_FeaturesAdded(object sender, Core.Features.FeatureEventArgs e)
        {
            Command.Operation.Project.UIContext.Post(d =>
            {
                m_UpdatingSliceList = true;

                var insertInfo = new HashSet<(int, SlicerOperationSlice)>();
                foreach (var feature in e.Features)
                {
                    // The list is kept in the same order as the slices in the operation's feature
                    // collection, so a slice's index among them is where its row goes.
                    var slice = feature as SlicerOperationSlice;
                    var order = Command.Operation.Features.OfType<SlicerOperationSlice>().ToList().IndexOf(slice);
                    if (slice != null && order >= 0)
                    {
                        insertInfo.Add((order, slice));
                    }
                }

                // Inserting in ascending order makes each row land at its final position. Example:
                // with slices [S0,S1,S2] and the list holding [S1], S0 goes in at 0 and then S2 at
                // 2, giving [S0,S1,S2]. Features that are not slices, or not found, are skipped.
                foreach (var tuple in insertInfo.OrderBy(t => t.Item1))
                {
                    m_SliceListContents.Insert(tuple.Item1, new SliceListBoxItem(tuple.Item2));
                }

                // Need to reset item selection number - produces ArgumentOutOfRangeException in other case.
                m_ListBoxSlices.SelectedIndex = -1;
                m_UpdatingSliceList = false;
                // Set after the flag is cleared, so the selection handler runs and previews the
                // first slice and loads its strategy tree.
                m_ListBoxSlices.SelectedIndex = 0;
            }, null);
        }

        private void m_InputLayerHeight_EditValueChanged(object sender, EventArgs e)
        {
            Command.Operation.LayerHeight = m_InputLayerHeight.Value;
            // Any change to layer height or count triggers a full slice recomputation through the
            // command.
            Command.UpdateSlices();
        }

        private void m_InputLayerCount_EditValueChanged(object sender, EventArgs e)
        {
            Command.Operation.LayerCount = m_InputLayerCount.Value;
            Command.UpdateSlices();
        }

        private void m_ComboProcessingOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only stores the order; unlike the other editors, it does not recompute the slices.
            Command.Operation.ProcessingOrder = (SlicerOperation.ProcessingOrders)m_ComboProcessingOrder.SelectedIndex;
        }

        private void m_ListBoxSlices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_UpdatingSliceList)
            {
                return;
            }

            // Selected is null when no row is selected. The preview then gets null, and the
            // per-layer editor is cleared.
            var selected = (m_ListBoxSlices.SelectedItem as SliceListBoxItem)?.Slice;
            Command.Preview(selected, null);
            m_SliceFillStrategyEditor.RootStrategyNode = selected?.RootStrategy;
        }

        private void m_FillStrategyEditor_SettingsChanged(object sender, EventArgs e)
        {
            Command.UpdateSlices();
        }

        private void m_SliceFillStrategyEditor_SettingsChanged(object sender, EventArgs e)
        {
            if (m_UpdatingSliceList)
            {
                return;
            }

            // Edits to one slice's own strategy only refresh that slice's preview, without
            // recomputing every slice.
            var selected = (m_ListBoxSlices.SelectedItem as SliceListBoxItem)?.Slice;
            Command.Preview(selected, null);
        }

        private void m_UCNormalTilt_SettingsChanged(object sender, EventArgs e)
        {
            Command.UpdateSlices();
        }

        private void m_UCArcFitSettings_SettingsChanged(object sender, EventArgs e)
        {
            Command.UpdateSlices();
        }

        private void m_UCConnectionSettings_SettingsChanged(object sender, EventArgs e)
        {
            Command.UpdateSlices();
        }

        private void m_UCNormalProviderSelection_SettingsChanged(object sender, EventArgs e)
        {
            Command.UpdateSlices();
        }

        private void m_BSIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reset only deletes the saved defaults file in the shared defaults folder; it does
            // not change the current operation's values.
            Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_BSISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Writes the operation's current parameters as the defaults file in the shared
            // defaults folder.
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_TabGroup_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // The tab group's single custom header button opens the Save/Reset defaults menu at
            // the cursor.
            popupMenuDefaults.ShowPopup(Control.MousePosition);
        }

        private void m_ButtonSelectSlicePlane_Click(object sender, EventArgs e)
        {
            // Starts the command's plane selection. The button icon follows the selection through
            // PlaneSelectionStep_OnSelectionChanged.
            Command.StartPlaneSelection();
        }

        private void m_ButtonClearSlicePlane_Click(object sender, EventArgs e)
        {
            Command.ClearPlaneSelection();
        }
    }
}
