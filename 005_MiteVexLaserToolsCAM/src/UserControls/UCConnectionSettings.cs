using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Settings;
using DevExpress.Utils;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCConnectionSettings : DevExpress.XtraEditors.XtraUserControl, ISettingsUI<ConnectionSettings, ACAMCommand>
    {
        private ConnectionSettings m_Settings;
        private ACAMCommand m_Command;

        public UCConnectionSettings()
        {
            InitializeComponent();
            InitializeLayout();
        }

        private void InitializeLayout()
        {
        }

        #region UI Interface Implementation

        /// <summary>
        /// Gets or sets the connection settings currently being edited.
        /// Setting a non-null value switches both normal-provider selectors out of toolpath mode.
        /// </summary>
        public ConnectionSettings Settings
        {
            get
            {
                return m_Settings;
            }
            set
            {
                m_Settings = value;

                // A null value leaves ToolpathMode unchanged on both selectors.
                if (value != null)
                {
                    m_UCPathNormalProviderSelection.ToolpathMode = false;
                    m_UCRegionNormalProviderSelection.ToolpathMode = false;
                }
            }
        }

        /// <summary>
        /// Gets or sets the active command. Also propagates to both normal-provider selectors.
        /// </summary>
        public ACAMCommand Command
        {
            get
            {
                return m_Command;
            }
            set
            {
                // The field is set first so that OnCommandSet passes the new command to the spin
                // edits.
                m_Command = value;
                m_UCRegionNormalProviderSelection.Command = value;
                m_UCPathNormalProviderSelection.Command = value;
                OnCommandSet();
            }
        }

        /// <summary>
        /// Passes the current command to all spin-edit controls.
        /// </summary>
        private void OnCommandSet()
        {
            m_DIRegionApproachDistance.Command = m_Command;
            m_DIRegionRetractDistance.Command = m_Command;
            m_DIRegionApproachFeed.Command = m_Command;
            m_DIRegionRetractFeed.Command = m_Command;
            m_DIPathApproachDistance.Command = m_Command;
            m_DIPathRetractDistance.Command = m_Command;
            m_DIPathApproachFeed.Command = m_Command;
            m_DIPathRetractFeed.Command = m_Command;
            m_DIGapBridgingThreshold.Command = m_Command;
            m_DIMaxKeepDownDist.Command = m_Command;
            m_DIConnectionFeed.Command = m_Command;
        }

        /// <summary>Gets or sets the parent axis used for normal-provider calculations, forwarded to both normal-provider selectors.</summary>
        public Operations.IAxisNormalProviderParent AxisParent
        {
            get
            {
                return m_UCRegionNormalProviderSelection.AxisParent;
            }
            set
            {
                m_UCRegionNormalProviderSelection.AxisParent = value;
                m_UCPathNormalProviderSelection.AxisParent = value;
            }
        }

        /// <summary>Gets or sets whether the connection feed rate row is visible.</summary>
        public bool ShowConnectionFeed
        {
            get
            {
                return m_LCIConnectionFeed.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            set
            {
                // Returning early when unchanged avoids a needless layout pass.
                if (value == this.ShowConnectionFeed)
                {
                    return;
                }

                m_LayoutCtrl.BeginUpdate();

                m_LCIConnectionFeed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                m_LayoutCtrl.EndUpdate();
                m_LayoutCtrl.LayoutChanged();
            }
        }

        /// <summary>
        /// Gets or sets the list of table-rotation joints populated from the machine kinematics when the control is updated.
        /// Listed in <c>m_CMBConnectionMoveType</c> after its first entry.
        /// </summary>
        public List<Joint> TableRotationJoints
        {
            get;
            set;
        }

        /// <summary>Gets or sets whether <see cref="SettingsChanged"/> is raised during editing. Suppressed during UI update.</summary>
        public bool FireSettingsChangedEvent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether only the region approach/retract settings are shown.
        /// Hides the path approach/retract, gap bridging and maximum keep-down distance items
        /// and moves the region items below the movement group.
        /// </summary>
        public bool RegionSettingsOnly
        {
            get
            {
                return m_LCGPathConnectionApproachRetract.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            set
            {
                // Returning early avoids moving items that are already in place. A second move
                // would add them to Root or the group again.
                if (value == this.RegionSettingsOnly)
                {
                    return;
                }

                // The visibility and parent changes are batched so the layout recalculates once,
                // at EndUpdate.
                m_LayoutCtrl.BeginUpdate();

                DevExpress.XtraLayout.Utils.LayoutVisibility vis = value
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                m_LCGPathConnectionApproachRetract.Visibility = vis;
                m_LCGGapBridging.Visibility = vis;
                m_LCIMaxKeepDownDist.Visibility = vis;
                // The region group is hidden along with the path items. Once its children have
                // been moved to Root it would otherwise remain as an empty frame.
                m_LCGRegionApproachRetract.Visibility = vis;

                // Moving the region items out of their group into Root shows them directly under
                // the movement group while their group stays hidden. Each item is inserted
                // relative to m_LCGMovement, so they are added in reverse of their order inside
                // the group.
                if (value)
                {
                    m_LayoutCtrl.Root.AddItem(m_LCIRegionRapidMoves, m_LCGMovement, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                    m_LayoutCtrl.Root.AddItem(m_LCIRegionUseRaycast, m_LCGMovement, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                    m_LayoutCtrl.Root.AddItem(m_LCIRegionNormalProvider, m_LCGMovement, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                    m_LayoutCtrl.Root.AddItem(m_LCGRetractRegion, m_LCGMovement, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                    m_LayoutCtrl.Root.AddItem(m_LCGApproachRegion, m_LCGMovement, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                }
                else
                {
                    // The items are returned to the region group in their original order, undoing
                    // the move above. The group itself is made visible again by the shared
                    // visibility value.
                    m_LCGRegionApproachRetract.AddItem(m_LCGApproachRegion);
                    m_LCGRegionApproachRetract.AddItem(m_LCGRetractRegion);
                    m_LCGRegionApproachRetract.AddItem(m_LCIRegionNormalProvider);
                    m_LCGRegionApproachRetract.AddItem(m_LCIRegionUseRaycast);
                    m_LCGRegionApproachRetract.AddItem(m_LCIRegionRapidMoves);
                }


                m_LayoutCtrl.EndUpdate();
                m_LayoutCtrl.LayoutChanged();
            }
        }

        #endregion // UI Interface Implementation


        /// <summary>Raised when the user changes any setting and <see cref="FireSettingsChangedEvent"/> is true.</summary>
        public event EventHandler SettingsChanged;

        /// <summary>Cleans up both normal-provider selection controls.</summary>
        public void Cleanup()
        {
            m_UCRegionNormalProviderSelection.Cleanup();
            m_UCPathNormalProviderSelection.Cleanup();
        }

        /// <summary>
        /// Reads all control values back into <see cref="Settings"/>.
        /// Does nothing when <c>Settings</c> is null.
        /// </summary>
        public void UpdateSettings()
        {
            if (m_Settings == null)
            {
                return;
            }

            // This comes before the other writes and depends on the early return above, because
            // SelectConnectionMovesJoint writes to m_Settings without a null check.
            SelectConnectionMovesJoint(m_CMBConnectionMoveType.SelectedIndex);

            m_Settings.RegionConnectionApproachRetractSettings.Rapid = m_CBRegionRapidMoves.Checked;
            m_Settings.RegionConnectionApproachRetractSettings.Adaptive = m_CBRegionUseRaycast.Checked;
            m_UCRegionNormalProviderSelection.UpdateParent();

            m_Settings.RetractToMaxRadius = m_CBMaxRadiusMoves.Checked;

            m_Settings.PathConnectionApproachRetractSettings.Rapid = m_CBPathRapidMoves.Checked;
            m_Settings.PathConnectionApproachRetractSettings.Adaptive = m_CBPathUseRaycast.Checked;
            m_UCPathNormalProviderSelection.UpdateParent();
        }

        /// <summary>
        /// Populates all controls from <see cref="Settings"/>.
        /// Event firing is suppressed during the update.
        /// </summary>
        public void UpdateUI()
        {
            // The caller's flag is saved and restored in the finally rather than set to true. A
            // caller that had events suppressed keeps them suppressed, and the early return for
            // null settings still restores it.
            bool updateSuspendEvents = FireSettingsChangedEvent;
            try
            {
                // Setting the checkboxes and combo below raises their changed handlers. With the
                // flag off, NotifySettingsChanged returns at once, so half-populated controls are
                // never read back into Settings or reported.
                FireSettingsChangedEvent = false;

                if (m_Settings == null)
                {
                    // With no settings the whole layout is disabled, so the user cannot edit
                    // values that have nowhere to be written.
                    m_LayoutCtrl.Enabled = false;
                    return;
                }

                // Only Project.Machine and PartAttachPoint are checked. Command.Project itself is
                // dereferenced without a check.
                if (Command != null
                    && Command.Project.Machine != null
                    && Command.Project.Machine.PartAttachPoint != null)
                {
                    TableRotationJoints =
                        Command.Project.Machine.PartAttachPoint.RecursiveParents<Joint>()
                        .Where(j => j.Type == JointType.Hinge)
                        .ToList();

                    // The combo rows after the first must be in the same order as
                    // TableRotationJoints, because SelectConnectionMovesJoint maps row N to
                    // TableRotationJoints[N-1]. Any reordering here must keep both in step.
                    TableRotationJoints.Reverse();
                }
                else
                {
                    // An empty list leaves only the first combo entry, so the only possible
                    // selection maps to no hinge joint.
                    TableRotationJoints = new List<Joint>();
                }

                // Preserve existing items, rebuild extra rotation entries
                var items = m_CMBConnectionMoveType.Properties.Items;
                int selectedIdx = 0;
                items.BeginUpdate();
                try
                {
                    while (items.Count > 1) items.RemoveAt(items.Count - 1);
                    foreach (Joint j in TableRotationJoints)
                    {
                        items.Add(MiteVex.LaserTools.Resources.Resources.sCAMPreposAroundRotationAxis + " " + j.Name);
                        // This is a reference comparison. If Settings.HingeJoint is not among the
                        // current joints, selectedIdx stays 0 and the setting shows as "no
                        // rotation axis".
                        if (j == m_Settings.HingeJoint) selectedIdx = items.Count - 1;
                    }
                }
                finally
                {
                    // EndUpdate runs in finally so the item list is never left locked if building
                    // an entry throws.
                    items.EndUpdate();
                }

                // Setting the index raises SelectedIndexChanged, which enables or disables the
                // max-radius checkbox to match the loaded joint.
                m_CMBConnectionMoveType.SelectedIndex = selectedIdx;
                m_CBMaxRadiusMoves.Checked            = m_Settings.RetractToMaxRadius;

                m_LayoutCtrl.Enabled = true;

                m_CBRegionRapidMoves.Checked = m_Settings.RegionConnectionApproachRetractSettings.Rapid;
                m_CBRegionUseRaycast.Checked = m_Settings.RegionConnectionApproachRetractSettings.Adaptive;
                m_UCRegionNormalProviderSelection.AxisParent = m_Settings.RegionConnectionApproachRetractSettings;
                m_UCRegionNormalProviderSelection.UpdateUI();

                m_CBPathRapidMoves.Checked = m_Settings.PathConnectionApproachRetractSettings.Rapid;
                m_CBPathUseRaycast.Checked = m_Settings.PathConnectionApproachRetractSettings.Adaptive;
                m_UCPathNormalProviderSelection.AxisParent = m_Settings.PathConnectionApproachRetractSettings;
                m_UCPathNormalProviderSelection.UpdateUI();
            }
            finally
            {
                FireSettingsChangedEvent = updateSuspendEvents;
            }
        }

        /// <summary>
        /// Syncs UI to settings and fires <see cref="SettingsChanged"/> when <see cref="FireSettingsChangedEvent"/> is true.
        /// </summary>
        public void NotifySettingsChanged()
        {
            if (!FireSettingsChangedEvent)
            {
                return;
            }
            UpdateSettings();
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps a combo-box selection index to a joint and assigns it to <c>Settings.HingeJoint</c>.
        /// Index 0 → no hinge joint; index N&gt;0 → <c>TableRotationJoints[N-1]</c>.
        /// </summary>
        /// <param name="idx">Zero-based combo-box index.</param>
        public void SelectConnectionMovesJoint(int idx)
        {
            // Any index of 0 or below, including -1 for no selection, clears the hinge joint.
            if (idx > 0)
            {
                // idx must not exceed TableRotationJoints.Count, otherwise this throws. The combo
                // is filled from the same list in UpdateUI, which keeps the two sizes equal.
                m_Settings.HingeJoint = TableRotationJoints[idx - 1];
            }
            else
            {
                m_Settings.HingeJoint = null;
            }
        }

        #region Event Handlers

        private void m_CBRegionRapidMoves_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Settings != null)
            {
                // Rapid is written straight to Settings even while events are suppressed.
                // UpdateUI's checkbox assignments therefore also refresh the feed-field enabled
                // state.
                m_Settings.RegionConnectionApproachRetractSettings.Rapid = m_CBRegionRapidMoves.Checked;
            }
            // The feeds are unused for rapid moves, so they can only be edited while Rapid is off.
            m_DIRegionApproachFeed.Enabled = !m_CBRegionRapidMoves.Checked;
            m_DIRegionRetractFeed.Enabled = !m_CBRegionRapidMoves.Checked;

            NotifySettingsChanged();
        }
      
        /// <summary>Handles the path rapid-move checkbox; syncs to Settings.PathConnectionApproachRetractSettings.Rapid and disables path feed fields when Rapid is checked.</summary>
        private void m_CBPathRapidMoves_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Settings != null)
            {
                m_Settings.PathConnectionApproachRetractSettings.Rapid = m_CBPathRapidMoves.Checked;
            }
            // Same rule as the region handler: the path feeds are editable only while Rapid is
            // off.
            m_DIPathApproachFeed.Enabled = !m_CBPathRapidMoves.Checked;
            m_DIPathRetractFeed.Enabled = !m_CBPathRapidMoves.Checked;

            NotifySettingsChanged();
        }

        /// <summary>Handles the region "Use Raycast" checkbox; notifies listeners of the changed setting.</summary>
        private void m_CBRegionUseRaycast_CheckedChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        /// <summary>Handles the path "Use Raycast" checkbox; notifies listeners of the changed setting.</summary>
        private void m_CBPathUseRaycast_CheckedChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        /// <summary>Enables the max-radius checkbox only while a rotation axis is selected.</summary>
        private void m_CMBConnectionMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no rotation axis, where retracting to the maximum radius has no
            // meaning. An index of -1 (no selection) still enables the checkbox.
            m_CBMaxRadiusMoves.Enabled = m_CMBConnectionMoveType.SelectedIndex != 0;

            NotifySettingsChanged();
        }

        #endregion // Event Handlers

        private void UpdateMinMaxFromLayout()
        {
        }
    }
}
