/*
 * Drives a DevExpress side panel for a feature detection test command: it shows the command's
 * displacement plan as a tree of steps, each holding Volume A and Volume B nodes with their
 * assigned features, and lets the user edit step displacements, volume lengths and gap, cut marks
 * and display modes. Almost every edit follows one path: write the values into the plan, call
 * SetDisplacements with the step displacements, re-read them into m_Displacements, call
 * Command.ShowPlanVisualization, then rebuild the tree and log. The m_UpdatingUI flag is raised
 * whenever code sets control values, so the value-changed handlers return early instead of feeding
 * those values back into the plan. OnCommandSet must run before the panel shows plan data, since
 * Command is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Serilog;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures.Spatial;

using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control for testing spatial feature detection.
    /// 
    /// The beam displacement plan is organized as a TREE:
    /// 
    ///   ? Step 0  (displacement value, status)
    ///       . Volume A  (feature count)
    ///           . Feature (longitudinal center, cut status)
    ///       . Volume B  (feature count)
    ///           . Feature
    ///
    /// Displacement is editable in the tree's displacement column.
    /// </summary>
    public partial class SCFeatureDetectionTest : CommandSideControlBase
    {
        // -- Tag constants for tree node categories ------------------------
        private const string StepTag = "STEP";
        /// <summary>
        /// Node tags are compared with `as string ==`, so a node with no tag or a non-string tag
        /// never matches any category.
        /// </summary>
        private const string FeatureTag = "FEATURE";
        private const string VolumeTag = "VOLUME";

        // -- Fields --------------------------------------------------------

        // Step displacements (mirror of plan for UI editing)
        private List<double> m_Displacements = new List<double> { 0.0, 1900.0, 3800.0 };

        /// <summary>
        /// Raised while this class writes to the tree, spins or sliders; focus, spin and slider
        /// handlers return early while it is set, which keeps programmatic updates from being read
        /// back as user edits.
        /// </summary>
        private bool m_UpdatingUI;

        // -- Constructor ---------------------------------------------------

        public SCFeatureDetectionTest()
        {
            // Buttons and check boxes get their handlers inside InitializeComponent; the tree,
            // spin and slider handlers are attached here after the controls exist.
            InitializeComponent();

            // Tree events
            m_TreeSteps.FocusedNodeChanged += TreeSteps_FocusedNodeChanged;
            // Used to block in-place editing on every cell except a step's displacement.
            m_TreeSteps.ShowingEditor += TreeSteps_ShowingEditor;
            m_TreeSteps.CellValueChanged += TreeSteps_CellValueChanged;

            // Volume spin events
            m_SpinWorkVolumeLength.EditValueChanged += OnSpinValueChanged;
            // All four spins share one handler, which tells them apart by sender to decide which
            // value to derive from the others.
            m_SpinVolumeLengthA.EditValueChanged += OnSpinValueChanged;
            m_SpinVolumeLengthB.EditValueChanged += OnSpinValueChanged;
            m_SpinVolumeGap.EditValueChanged += OnSpinValueChanged;

            // Slider events
            m_TrackDisplacement.EditValueChanged += OnTrackDisplacementChanged;
            // The four volume sliders share one handler that mirrors OnSpinValueChanged, copying
            // the slider value into its spin first.
            m_TrackLengthA.EditValueChanged += OnTrackVolumeChanged;
            m_TrackLengthB.EditValueChanged += OnTrackVolumeChanged;
            m_TrackGap.EditValueChanged += OnTrackVolumeChanged;
            m_TrackWorkVolumeLength.EditValueChanged += OnTrackVolumeChanged;
        }

        // -- Properties -----------------------------------------------------

        public FeatureDetectionTestCommand Command
        {
            // The `as` cast yields null for a command of another type, so callers test Command for
            // null before use.
            get { return m_Command as FeatureDetectionTestCommand; }
        }

        /// <summary>
        /// Gets the currently selected step index (0-based).
        /// Returns -1 if no step is directly selected.
        /// </summary>
        private int SelectedStepIndex
        {
            // Works out the step from the focused node by climbing to its step ancestor, then
            // counting top-level step nodes up to it.
            get
            {
                var node = m_TreeSteps.FocusedNode;
                if (node == null) return -1;

                // If a feature or volume node is focused, use its parent step
                if (node.Tag as string == FeatureTag && node.ParentNode != null)
                    node = node.ParentNode;
                // Runs after the feature check, so a feature node climbs twice: feature to volume,
                // then volume to step.
                if (node.Tag as string == VolumeTag && node.ParentNode != null)
                    node = node.ParentNode;

                if (node.Tag as string != StepTag) return -1;

                // Walks only the top-level siblings, where step nodes live; with steps at
                // positions 0, 1, 2, focusing a feature under the third step yields 2.
                int idx = 0;
                var n = m_TreeSteps.Nodes.FirstNode;
                while (n != null)
                {
                    if (n == node) return idx;
                    if (n.Tag as string == StepTag) idx++;
                    n = n.NextNode;
                }
                // Reached only if the step node found is not among the top-level nodes.
                return -1;
            }
        }

        // -- Command lifecycle ----------------------------------------------

        protected override void OnCommandSet()
        {
            // A non-null command of the wrong type is rejected here, before it is used below.
            base.OnCommandSet();
            if (m_Command != null && Command == null)
                throw new Exception("Wrong command type.");

            // Hands the command a reference to this control.
            Command.SideControl = this;

            // The check boxes' CheckedChanged handlers do not test m_UpdatingUI, so when these
            // assignments change a value they run, write the same flag back to the command and
            // redraw the visualization.
            m_ChkShowAll.Checked = Command.ShowAllSteps;
            m_ChkShowUsage.Checked = Command.ShowUsage;

            UpdateUI();
        }

        // -- UI update ------------------------------------------------------

        public void UpdateUI()
        {
            // Read before the tree is cleared, because RebuildTree drops all nodes and the focused
            // step would otherwise be lost.
            int savedIndex = SelectedStepIndex;
            // Setting the spin values below raises EditValueChanged; with the flag set,
            // OnSpinValueChanged returns early instead of recomputing and re-applying the plan.
            m_UpdatingUI = true;
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null)
                {
                    // With no plan the tree falls back to m_Displacements and the sliders to their
                    // default range; the finally block still clears the flag on this early return.
                    m_MemoLog.Text = "(no plan — run feature detection first)";
                    RebuildTree();
                    UpdateSliderRange();
                    return;
                }

                // Volume parameters
                m_SpinWorkVolumeLength.EditValue = plan.WorkVolumeLength;
                m_SpinVolumeLengthA.EditValue = plan.WorkVolumeLengthA;
                m_SpinVolumeLengthB.EditValue = plan.WorkVolumeLengthB;
                m_SpinVolumeGap.EditValue = plan.WorkVolumeGap;
                // Spin limits are updated after the values are loaded so the gap limit follows the
                // plan's work volume length.
                UpdateSpinLimits(plan.WorkVolumeLength);

                // RebuildTree sets the focused node, and UpdateSliderRange then reads
                // SelectedStepIndex, so the tree has to be rebuilt first for the displacement
                // slider to show the restored step.
                RebuildTree(savedIndex);
                UpdateSliderRange();
                UpdateLog();
            }
            finally
            {
                // In a finally block so an exception during the refresh cannot leave every handler
                // disabled.
                m_UpdatingUI = false;
            }
        }

        /// <summary>
        /// Rebuilds the tree from the current plan.
        /// </summary>
        private void RebuildTree()
        {
            // Rebuilds without restoring focus, so no step is focused afterwards.
            RebuildTree(-1);
        }

        /// <summary>
        /// Rebuilds the tree from the current plan, restoring focus to the
        /// given step index (pass -1 to not restore).
        /// </summary>
        private void RebuildTree(int restoreStepIndex)
        {
            // Begin/EndUnboundLoad bracket the whole rebuild, so the tree takes all appended nodes
            // as one batch.
            m_TreeSteps.BeginUnboundLoad();
            m_TreeSteps.ClearNodes();

            var plan = Command?.DisplacementPlan;
            // A plan with zero steps is shown like a missing plan, using the local displacement
            // list.
            if (plan != null && plan.Steps.Count > 0)
            {
                for (int i = 0; i < plan.Steps.Count; i++)
                {
                    var step = plan.Steps[i];
                    // Complete steps show DONE; other steps show cut over assigned, for example 2
                    // cut of 5 assigned gives "2/5", and no cuts gives "0/5".
                    string statusStr = step.IsComplete ? "DONE" :
                        (step.CutFeatures.Count > 0 ? $"{step.CutFeatures.Count}/{step.AssignedFeatures.Count}" : $"0/{step.AssignedFeatures.Count}");

                    // Values map by position to the Step, Displacement and Status columns defined
                    // in InitializeComponent.
                    var stepNode = m_TreeSteps.AppendNode(new object[]
                    {
                        $"Step {i}",
                        step.Displacement,
                        statusStr
                    }, null);
                    // The tag is what SelectedStepIndex, the editor guard and the cell edit
                    // handler use to tell step nodes from volume and feature nodes.
                    stepNode.Tag = StepTag;

                    // Volume A
                    var volumeANode = m_TreeSteps.AppendNode(new object[]
                    {
                        "Volume A",
                        "",
                        $"{step.AssignedFeaturesA.Count} features"
                    }, stepNode);
                    // Volume rows leave the displacement cell empty; their status cell shows the
                    // number of features assigned to that volume.
                    volumeANode.Tag = VolumeTag;

                    foreach (var fi in step.AssignedFeaturesA)
                    {
                        // A feature shows a check mark if the step's cut set contains it and an
                        // open circle otherwise.
                        string featStatus = step.CutFeatures.Contains(fi) ? "✓" :
                            "○";
                        // Feature rows put the feature's longitudinal center in the Displacement
                        // column, so that column holds two kinds of value.
                        var featNode = m_TreeSteps.AppendNode(new object[]
                        {
                            fi.Feature.Name,
                            fi.LongitudinalCenter,
                            featStatus
                        }, volumeANode);
                        featNode.Tag = FeatureTag;
                    }

                    // Volume B
                    var volumeBNode = m_TreeSteps.AppendNode(new object[]
                    {
                        "Volume B",
                        "",
                        $"{step.AssignedFeaturesB.Count} features"
                    }, stepNode);
                    volumeBNode.Tag = VolumeTag;

                    foreach (var fi in step.AssignedFeaturesB)
                    {
                        string featStatus = step.CutFeatures.Contains(fi) ? "✓" :
                            "○";
                        var featNode = m_TreeSteps.AppendNode(new object[]
                        {
                            fi.Feature.Name,
                            fi.LongitudinalCenter,
                            featStatus
                        }, volumeBNode);
                        featNode.Tag = FeatureTag;
                    }
                }

                // Expanded so the volumes and features of every step are visible right after a
                // rebuild.
                m_TreeSteps.ExpandAll();
            }
            else
            {
                // No plan: show displacements only
                for (int i = 0; i < m_Displacements.Count; i++)
                {
                    // Without a plan the rows show only the local displacement list and cannot
                    // report cut status.
                    var node = m_TreeSteps.AppendNode(new object[]
                    {
                        $"Step {i}",
                        m_Displacements[i],
                        "(not applied)"
                    }, null);
                    node.Tag = StepTag;
                }
            }

            // Focus is restored after the load ends, since nodes only exist in the tree at that
            // point.
            m_TreeSteps.EndUnboundLoad();

            // Restore focus to the same step
            if (restoreStepIndex >= 0)
            {
                // Counts only top-level step nodes; an index past the last step leaves nothing
                // focused.
                int stepCount = 0;
                var n = m_TreeSteps.Nodes.FirstNode;
                while (n != null)
                {
                    if (n.Tag as string == StepTag)
                    {
                        if (stepCount == restoreStepIndex)
                        {
                            m_TreeSteps.FocusedNode = n;
                            break;
                        }
                        stepCount++;
                    }
                    n = n.NextNode;
                }
            }
        }

        /// <summary>
        /// Updates the log panel with plan summary and cut history.
        /// </summary>
        private void UpdateLog()
        {
            // Builds the whole log text in one StringBuilder and replaces the memo text at the
            // end.
            var plan = Command?.DisplacementPlan;
            if (plan == null)
            {
                m_MemoLog.Text = "(no plan)";
                return;
            }

            var sb = new System.Text.StringBuilder();
            // Header gives the zone set's cutting feature total and the plan's step count.
            sb.AppendLine($"Zone set: {plan.ZoneSet.CuttingFeatureCount} cutting features");
            sb.AppendLine($"Steps: {plan.Steps.Count}");
            sb.AppendLine();

            // Unassigned features
            var unassigned = plan.UnassignedFeatures();
            // Features outside every work volume are listed by name with their longitudinal center
            // to one decimal place.
            if (unassigned.Count > 0)
            {
                sb.AppendLine($"? Unassigned: {unassigned.Count} features outside all work volumes:");
                foreach (var fi in unassigned)
                    sb.AppendLine($"  - {fi.Feature.Name} (long={fi.LongitudinalCenter:F1})");
                sb.AppendLine();
            }

            // Summary
            var pending = plan.AllPendingFeatures();
            var cut = plan.AllCutFeatures();
            // Totals cover all steps; the unassigned count is shown here as well as in the block
            // above.
            sb.AppendLine($"Total cut: {cut.Count}  Total pending: {pending.Count}  Unassigned: {unassigned.Count}");

            // Cut history
            var records = plan.AllCutRecords();
            // Each cut record is printed with its time of day, step index and feature name.
            if (records.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine($"Cut history ({records.Count} records):");
                foreach (var r in records)
                    sb.AppendLine($"  [{r.Timestamp:HH:mm:ss}] Step {r.StepIndex}: {r.Feature.Feature.Name}");
            }

            m_MemoLog.Text = sb.ToString();
        }

        // -- Helpers --------------------------------------------------------

        private List<double> GetDisplacements()
        {
            // Prefers the plan's step displacements; otherwise returns a new list so callers
            // cannot change m_Displacements through it.
            var plan = Command?.DisplacementPlan;
            if (plan != null && plan.Steps.Count > 0)
                return plan.Steps.Select(s => s.Displacement).ToList();

            return new List<double>(m_Displacements);
        }

        // -- Event handlers -------------------------------------------------

        private void TreeSteps_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Rebuilding the tree moves focus, and this guard keeps those moves from changing the
            // active step and redrawing.
            if (m_UpdatingUI) return;
            try
            {
                // The active step follows focus, so focusing a volume or feature selects its
                // parent step, and -1 when nothing resolves to a step.
                if (Command == null) return;

                // Set the active step from the selected step node
                Command.ActiveStepIndex = SelectedStepIndex;

                // Refresh the plan visualization for the selected step
                Command.ShowPlanVisualization();

                // UpdateSliderRange sets the displacement slider's value; without the flag,
                // OnTrackDisplacementChanged would write that value back into the plan.
                m_UpdatingUI = true;
                try
                {
                    UpdateSliderRange();
                }
                finally
                {
                    m_UpdatingUI = false;
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged as warnings and do not reach the tree's event caller.
                Log.Warning(ex, "SCFeatureDetectionTest: Error on step focus change");
            }
        }

        /// <summary>
        /// Cancelling here keeps volume and feature rows, and every column other than Displacement,
        /// read-only.
        /// </summary>
        private void TreeSteps_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only allow editing the Displacement column on top-level step nodes
            var focused = m_TreeSteps.FocusedNode;
            // Focus alone decides; a step row's Step or Status cell is also refused.
            if (focused == null || focused.Tag as string != StepTag || m_TreeSteps.FocusedColumn != m_ColDisplacement)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Not guarded by m_UpdatingUI; it returns early unless the edited cell is a step's
        /// displacement.
        /// </summary>
        private void TreeSteps_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column != m_ColDisplacement) return;
                if (e.Node == null || e.Node.Tag as string != StepTag) return;

                double newVal;
                // The text is parsed with the current culture, the same culture the value is
                // formatted with. If parsing fails, the edit is ignored and the plan is
                // left unchanged.
                if (!double.TryParse(Convert.ToString(e.Value), System.Globalization.NumberStyles.Any,
                    System.Globalization.CultureInfo.CurrentCulture, out newVal))
                    return;

                // Without a plan a parsed edit is dropped, so m_Displacements stays as it was.
                var plan = Command?.DisplacementPlan;
                if (plan == null) return;

                // Find which step index this node corresponds to among top-level step nodes
                int stepIndex = -1;
                // Same top-level step walk as SelectedStepIndex, but keyed on the edited node
                // rather than the focused one.
                int idx = 0;
                var n = m_TreeSteps.Nodes.FirstNode;
                while (n != null)
                {
                    if (n == e.Node) { stepIndex = idx; break; }
                    if (n.Tag as string == StepTag) idx++;
                    n = n.NextNode;
                }
                if (stepIndex < 0) return;

                // The mirror is reloaded from the plan first, so only the edited step differs from
                // what the plan holds.
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                if (stepIndex >= 0 && stepIndex < m_Displacements.Count)
                {
                    m_Displacements[stepIndex] = newVal;
                    // The mirror is read back after SetDisplacements so it matches what the plan
                    // now holds.
                    plan.SetDisplacements(m_Displacements);
                    m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();

                    // Only the log is refreshed, not the tree, so the edited cell keeps showing
                    // the typed value.
                    Command.ShowPlanVisualization();

                    m_UpdatingUI = true;
                    try { UpdateLog(); }
                    finally { m_UpdatingUI = false; }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error editing step displacement");
            }
        }

        /// <summary>
        /// Adds a step by reloading displacements from the plan, appending one and re-applying the
        /// whole plan.
        /// </summary>
        private void OnAddStepClick(object sender, EventArgs e)
        {
            try
            {
                // Compute next displacement: max existing + work volume length
                var plan = Command?.DisplacementPlan;
                if (plan != null && plan.Steps.Count > 0)
                    m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();

                // An empty list gets a first step at 0.
                double nextDisplacement = 0.0;
                if (m_Displacements.Count > 0)
                {
                    double wvl = Convert.ToDouble(m_SpinWorkVolumeLength.EditValue);
                    // Uses the largest displacement, not the last one; for example with 0, 1900
                    // and 3800 and a work volume length of 1900 the new step is at 5700.
                    double nextVal = m_Displacements.Max() + wvl;
                    nextDisplacement = nextVal;
                }
                m_Displacements.Add(nextDisplacement);

                // ApplyPlan also writes the spin values into the plan before it applies the new
                // list.
                ApplyPlan();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error adding step");
            }
        }

        /// <summary>
        /// Removes the focused step, or the last step when nothing resolves to a step, then
        /// re-applies the plan.
        /// </summary>
        private void OnRemoveStepClick(object sender, EventArgs e)
        {
            try
            {
                // Refresh from plan before modifying
                var plan = Command?.DisplacementPlan;
                if (plan != null && plan.Steps.Count > 0)
                    m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();

                // Focus on a volume or feature row counts as its parent step.
                int selected = SelectedStepIndex;
                if (selected < 0)
                {
                    // No specific step selected - remove last
                    if (m_Displacements.Count > 0)
                        m_Displacements.RemoveAt(m_Displacements.Count - 1);
                }
                else if (selected < m_Displacements.Count)
                {
                    // An index past the end of the list removes nothing, and the plan is applied
                    // unchanged.
                    m_Displacements.RemoveAt(selected);
                }

                // An empty list is handled here because ApplyPlan refuses to apply zero steps.
                if (m_Displacements.Count == 0)
                {
                    Command?.ClearPlanVisualization();
                    // The empty list is still given to the plan so its steps are cleared too; with
                    // no plan only the mirror list is changed.
                    plan?.SetDisplacements(m_Displacements);
                    UpdateUI();
                    return;
                }

                ApplyPlan();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error removing step");
            }
        }

        /// <summary>
        /// Applies whatever is in m_Displacements and the spins.
        /// </summary>
        private void OnApplyPlanClick(object sender, EventArgs e)
        {
            ApplyPlan();
        }

        /// <summary>
        /// Shared by the Apply button and by add and remove step; it pushes spin values and
        /// m_Displacements into the plan and then refreshes everything.
        /// </summary>
        private void ApplyPlan()
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                // Without a plan, m_Displacements is kept and only the message is shown.
                if (plan == null)
                {
                    m_MemoLog.Text = "No plan available. Run feature detection first.";
                    return;
                }

                // With no steps the visualization is cleared and the plan is left unchanged.
                if (m_Displacements.Count == 0)
                {
                    Command?.ClearPlanVisualization();
                    m_MemoLog.Text = "No steps defined. Add at least one step.";
                    return;
                }

                // Read volume parameters from UI
                plan.WorkVolumeLength = Convert.ToDouble(m_SpinWorkVolumeLength.EditValue);
                // The four volume values are set before SetDisplacements so that call sees the
                // values shown in the spins.
                plan.WorkVolumeLengthA = Convert.ToDouble(m_SpinVolumeLengthA.EditValue);
                plan.WorkVolumeLengthB = Convert.ToDouble(m_SpinVolumeLengthB.EditValue);
                plan.WorkVolumeGap = Convert.ToDouble(m_SpinVolumeGap.EditValue);

                // Apply displacements
                plan.SetDisplacements(m_Displacements);

                // Refresh from applied plan
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();

                // After the plan is logged and drawn, UpdateUI reloads the spins and tree from the
                // plan with m_UpdatingUI raised.
                plan.LogSummary();

                Command.ShowPlanVisualization();

                UpdateUI();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error applying plan");
                m_MemoLog.Text = "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Only redraws the visualization; the plan itself is not changed.
        /// </summary>
        private void OnBlinkPlanClick(object sender, EventArgs e)
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                // Needs at least one step, so a plan with zero steps only shows a message.
                if (plan == null || plan.Steps.Count == 0)
                {
                    m_MemoLog.Text = "No plan to visualize. Apply a plan first.";
                    return;
                }

                Command.ShowPlanVisualization();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error showing plan visualization");
            }
        }

        /// <summary>
        /// Marks every feature of every step as cut, then refreshes, so each step's status reads
        /// DONE where IsComplete holds.
        /// </summary>
        private void OnMarkAllCutClick(object sender, EventArgs e)
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null || plan.Steps.Count == 0) return;

                foreach (var step in plan.Steps)
                    step.MarkAllCut();

                // Logged, redrawn and reloaded the same way as after a single-step mark.
                plan.LogSummary();
                Command.ShowPlanVisualization();
                UpdateUI();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error marking all cut");
            }
        }

        /// <summary>
        /// Acts on the step resolved from focus, so a focused feature or volume marks its whole
        /// parent step.
        /// </summary>
        private void OnMarkStepCutClick(object sender, EventArgs e)
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null || plan.Steps.Count == 0) return;

                // Mark all features in the selected step as cut
                int stepIndex = SelectedStepIndex;
                // Also refuses an index that points past the plan's steps.
                if (stepIndex < 0 || stepIndex >= plan.Steps.Count)
                {
                    m_MemoLog.Text = "Select a step in the tree first.";
                    return;
                }

                // MarkAllCut is called for this step only; others keep their cut state.
                plan.Steps[stepIndex].MarkAllCut();
                Log.Information("SCFeatureDetectionTest: Marked all features cut in step {StepIndex}", stepIndex);

                plan.LogSummary();
                Command.ShowPlanVisualization();
                UpdateUI();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error marking step cut");
            }
        }

        /// <summary>
        /// Show-all and show-usage are exclusive: turning one on clears the other.
        /// </summary>
        private void OnShowAllStepsCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Command == null) return;
                // Not guarded by m_UpdatingUI, so it also runs when OnCommandSet or the show-usage
                // handler changes this box.
                Command.ShowAllSteps = m_ChkShowAll.Checked;

                // Mutually exclusive
                if (m_ChkShowAll.Checked)
                {
                    // Changing this box raises OnShowUsageCheckedChanged, which also sets the
                    // active step and redraws before this method redraws again.
                    m_ChkShowUsage.Checked = false;
                    Command.ShowUsage = false;
                }

                Command.ShowPlanVisualization();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error toggling show-all mode");
            }
        }

        /// <summary>
        /// Also passes the current step so the usage view knows which step to draw.
        /// </summary>
        private void OnShowUsageCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Command == null) return;
                Command.ShowUsage = m_ChkShowUsage.Checked;

                // Mutually exclusive
                if (m_ChkShowUsage.Checked)
                {
                    // Raises OnShowAllStepsCheckedChanged with the box cleared, which writes false
                    // to ShowAllSteps and redraws once.
                    m_ChkShowAll.Checked = false;
                    Command.ShowAllSteps = false;
                }

                // Resolves to -1 when no step is focused.
                Command.ActiveStepIndex = SelectedStepIndex;

                Command.ShowPlanVisualization();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error toggling show-usage mode");
            }
        }

        /// <summary>
        /// Clears cut marks through the plan, then redraws and reloads the tree so every row shows
        /// its reset status.
        /// </summary>
        private void OnResetCutsClick(object sender, EventArgs e)
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null) return;

                // Displacements and volume values are not touched, only the cut state.
                plan.ResetAllCuts();
                Log.Information("SCFeatureDetectionTest: Reset all cuts");

                Command.ShowPlanVisualization();
                UpdateUI();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error resetting cuts");
            }
        }

        /// <summary>
        /// Delegates to the command; nothing on the panel is refreshed afterwards.
        /// </summary>
        private void OnCleanupSetupsClick(object sender, EventArgs e)
        {
            try
            {
                Command?.CleanupGeneratedSetups();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error cleaning up generated setups");
            }
        }

        /// <summary>
        /// Delegates to the command; the panel is not refreshed afterwards.
        /// </summary>
        private void OnGenerateSetupsClick(object sender, EventArgs e)
        {
            try
            {
                Command?.GenerateSetups();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error generating setups");
            }
        }

        /// <summary>
        /// Changes the plan's axis direction and re-applies the same displacements so features are
        /// reassigned to volumes under it.
        /// </summary>
        private void OnFlipAxisCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null) return;

                // Set before SetDisplacements below so that call uses the new direction.
                plan.FlipLongitudinal = m_ChkFlipAxis.Checked;

                // Re-apply the current displacements with the new axis orientation
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                // The displacement values do not change; only the feature assignment, tree and log
                // are refreshed.
                plan.SetDisplacements(m_Displacements);

                Command.ShowPlanVisualization();

                // Read before the rebuild clears the nodes, and the flag keeps focus changes
                // during the rebuild from redrawing again.
                int idx = SelectedStepIndex;
                m_UpdatingUI = true;
                try
                {
                    RebuildTree(idx);
                    UpdateLog();
                }
                finally
                {
                    m_UpdatingUI = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error toggling flip axis");
            }
        }

        /// <summary>
        /// Same re-apply and refresh path as flipping the axis, for the A and B swap.
        /// </summary>
        private void OnSwapABCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null) return;

                // Set before SetDisplacements so the steps are rebuilt with A and B swapped.
                plan.SwapAB = m_ChkSwapAB.Checked;

                // Re-apply the current displacements with the swapped volumes
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                // The plan's own displacements are re-applied unchanged.
                plan.SetDisplacements(m_Displacements);

                Command.ShowPlanVisualization();

                int idx = SelectedStepIndex;
                m_UpdatingUI = true;
                try
                {
                    RebuildTree(idx);
                    UpdateLog();
                }
                finally
                {
                    m_UpdatingUI = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error toggling swap A/B");
            }
        }

        /// <summary>
        /// Keeps the spins and the plan in step, deriving one value from the others depending on
        /// which spin changed.
        /// </summary>
        private void OnSpinValueChanged(object sender, EventArgs e)
        {
            // Also blocks the re-entry caused when this handler writes the derived gap or work
            // volume spin below.
            if (m_UpdatingUI) return;
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null || plan.Steps.Count == 0) return;

                // The first guarded block only computes and writes values; the plan is re-applied
                // after the flag drops.
                m_UpdatingUI = true;
                try
                {
                    double wvl = Convert.ToDouble(m_SpinWorkVolumeLength.EditValue);
                    double vla = Convert.ToDouble(m_SpinVolumeLengthA.EditValue);
                    double vlb = Convert.ToDouble(m_SpinVolumeLengthB.EditValue);
                    double vg = Convert.ToDouble(m_SpinVolumeGap.EditValue);

                    // Changing the work volume keeps A and B; for example A 800, B 800, work
                    // volume 2000 gives a gap of 400, while 1500 gives 0 instead of -100.
                    if (sender == m_SpinWorkVolumeLength)
                    {
                        // Work volume changed: derive gap
                        vg = Math.Max(0.0, wvl - vla - vlb);
                        // Written while m_UpdatingUI is raised, so the gap spin's own change event
                        // returns early.
                        m_SpinVolumeGap.EditValue = vg;
                    }
                    else if (sender == m_SpinVolumeLengthA || sender == m_SpinVolumeLengthB)
                    {
                        // Volume length changed: derive work volume
                        wvl = vla + vg + vlb;
                        // For example A raised to 900 with gap 300 and B 800 gives a work volume
                        // length of 2000.
                        m_SpinWorkVolumeLength.EditValue = wvl;
                    }
                    else if (sender == m_SpinVolumeGap)
                    {
                        // Gap changed directly: work volume unchanged
                    }

                    // All four values go to the plan, including the unchanged ones, so the plan
                    // matches the spins.
                    plan.WorkVolumeLength = wvl;
                    plan.WorkVolumeLengthA = vla;
                    plan.WorkVolumeLengthB = vlb;
                    plan.WorkVolumeGap = vg;

                    // The gap limit follows the new work volume length.
                    UpdateSpinLimits(wvl);
                }
                finally
                {
                    // Dropped before SetDisplacements and raised again for the refresh below.
                    m_UpdatingUI = false;
                }

                // Re-apply the current displacements with the new volume model
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                // The current displacements are re-applied so the steps use the new volume model.
                plan.SetDisplacements(m_Displacements);

                Command.ShowPlanVisualization();

                // RebuildTree and UpdateSliderRange change focus and slider values; the flag stops
                // those changes from feeding back into the plan.
                m_UpdatingUI = true;
                try
                {
                    int idx = SelectedStepIndex;
                    RebuildTree(idx);
                    UpdateSliderRange();
                    UpdateLog();
                }
                finally
                {
                    m_UpdatingUI = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error on spin value change");
            }
        }

        /// <summary>
        /// Sets spin limits based on beam length and the current work volume length.
        /// </summary>
        private void UpdateSpinLimits(double workVolumeLength)
        {
            // The work volume spin's upper limit follows the beam length plus 2; for example a
            // beam of 6000 allows up to 6002.
            double beamLength = GetBeamLength();
            // A zero or negative length leaves the earlier limit in place.
            if (beamLength > 0d)
            {
                m_SpinWorkVolumeLength.Properties.MaxValue = (decimal)(beamLength + 2.0);
            }

            // The gap may go up to the work volume length minus 2, never below 0; for example 1900
            // gives 1898 and 1.5 gives 0.
            decimal maxGap = (decimal)Math.Max(0.0, workVolumeLength - 2.0);
            m_SpinVolumeGap.Properties.MaxValue = maxGap;
        }

        /// <summary>
        /// Estimates the beam length from the zone set's container OBB along the longitudinal axis.
        /// </summary>
        private double GetBeamLength()
        {
            // Projects the box onto the longitudinal axis: each box axis adds its full extent
            // times the absolute cosine to that axis.
            try
            {
                // With no zone set nothing is projected and the fallback below is returned.
                var zs = Command?.ZoneSet;
                if (zs != null)
                {
                    var obb = zs.ContainerOBB;
                    // The zone set's axis is copied into a g3 vector so it can be dotted with the
                    // box axes.
                    var longAxis = new g3.Vector3d(zs.LongitudinalAxis.X, zs.LongitudinalAxis.Y, zs.LongitudinalAxis.Z);
                    // For example a box whose X axis lies on the longitudinal axis with X
                    // half-extent 3000 gives 6000, since the other two axes contribute 0.
                    double length = Math.Abs(obb.AxisX.Dot(longAxis)) * obb.Extent.x * 2.0
                                  + Math.Abs(obb.AxisY.Dot(longAxis)) * obb.Extent.y * 2.0
                                  + Math.Abs(obb.AxisZ.Dot(longAxis)) * obb.Extent.z * 2.0;
                    return length;
                }
            }
            catch { }
            // Returned both when there is no zone set and when the projection throws, because the
            // catch swallows the exception.
            return 10000.0;
        }

        /// <summary>
        /// Updates the displacement slider range and current value to match the current plan.
        /// </summary>
        private void UpdateSliderRange()
        {
            // Callers raise m_UpdatingUI first, because the assignment to Value below would
            // otherwise run OnTrackDisplacementChanged.
            var plan = Command?.DisplacementPlan;
            if (plan == null || plan.Steps.Count == 0)
            {
                // Default range
                m_TrackDisplacement.Properties.Minimum = (int)(-1100);
                // In the default range the tick frequency keeps its last value.
                m_TrackDisplacement.Properties.Maximum = (int)(1100);
                UpdateVolumeSliders();
                return;
            }

            // Range based on total span with some padding
            int range = (int)Math.Ceiling((plan.WorkVolumeLengthA + plan.WorkVolumeGap + plan.WorkVolumeLengthB) * 2.2);
            // The slider spans 2.2 times the total work volume on each side of zero; for example
            // 800 + 300 + 800 = 1900 gives -4180 to 4180 with ticks every 418.
            m_TrackDisplacement.Properties.Minimum = -range;
            m_TrackDisplacement.Properties.Maximum = range;
            m_TrackDisplacement.Properties.TickFrequency = Math.Max(1, range / 10);

            // Set value to selected step's displacement
            int idx = SelectedStepIndex;
            if (idx >= 0 && idx < plan.Steps.Count)
            {
                // Displacements are rounded to whole units because the slider holds integers.
                int v = (int)Math.Round(plan.Steps[idx].Displacement);
                // Clamped into the slider range; for example 5700 with a 4180 range shows 4180
                // while the plan keeps 5700.
                v = Math.Max(m_TrackDisplacement.Properties.Minimum,
                             Math.Min(m_TrackDisplacement.Properties.Maximum, v));
                m_TrackDisplacement.Value = v;
            }

            // Runs on both paths so the volume sliders match the spins even without a plan.
            UpdateVolumeSliders();
        }

        /// <summary>
        /// Updates the four volume-configuration sliders to match current values.
        /// </summary>
        private void UpdateVolumeSliders()
        {
            // Uses GetBeamLength, so with no zone set the sliders run up to 10002.
            double beamLength = GetBeamLength();
            // Kept at least 1 so the slider maximum never falls below its minimum.
            int maxVal = Math.Max(1, (int)Math.Ceiling(beamLength + 2.0));

            // Volume length A slider -- range [1, beamLength+2]
            m_TrackLengthA.Properties.Minimum = 1;
            // Length A, length B and work volume sliders share this range.
            m_TrackLengthA.Properties.Maximum = maxVal;
            m_TrackLengthA.Properties.TickFrequency = Math.Max(1, maxVal / 10);
            // Slider values are taken from the spins, rounded and clamped into range.
            m_TrackLengthA.Value = Math.Max(1, Math.Min(maxVal, (int)Math.Round(Convert.ToDouble(m_SpinVolumeLengthA.EditValue))));

            // Volume length B slider -- range [1, beamLength+2]
            m_TrackLengthB.Properties.Minimum = 1;
            m_TrackLengthB.Properties.Maximum = maxVal;
            m_TrackLengthB.Properties.TickFrequency = Math.Max(1, maxVal / 10);
            m_TrackLengthB.Value = Math.Max(1, Math.Min(maxVal, (int)Math.Round(Convert.ToDouble(m_SpinVolumeLengthB.EditValue))));

            // Gap slider -- range [0, workVolumeLength-2]
            double wvl = Convert.ToDouble(m_SpinWorkVolumeLength.EditValue);
            // The gap slider runs from 0 to the work volume length minus 2; for example 1900 gives
            // 1898 with ticks every 189.
            int gapMax = Math.Max(0, (int)Math.Ceiling(Math.Max(0.0, wvl - 2.0)));
            m_TrackGap.Properties.Minimum = 0;
            // The maximum is kept at 1 or more, while the value is clamped to gapMax, so a gap
            // limit of 0 leaves the value at 0.
            m_TrackGap.Properties.Maximum = Math.Max(1, gapMax);
            m_TrackGap.Properties.TickFrequency = Math.Max(1, gapMax / 10);
            // Same rounding and clamping as the other sliders, against the gap limit.
            m_TrackGap.Value = Math.Max(0, Math.Min(gapMax, (int)Math.Round(Convert.ToDouble(m_SpinVolumeGap.EditValue))));

            // Work volume length slider -- range [1, beamLength+2]
            m_TrackWorkVolumeLength.Properties.Minimum = 1;
            m_TrackWorkVolumeLength.Properties.Maximum = maxVal;
            m_TrackWorkVolumeLength.Properties.TickFrequency = Math.Max(1, maxVal / 10);
            // Uses wvl, the value already read from the work volume spin above.
            m_TrackWorkVolumeLength.Value = Math.Max(1, Math.Min(maxVal, (int)Math.Round(wvl)));
        }

        /// <summary>
        /// Updates the selected step's displacement when the slider moves.
        /// Applies the plan visualization and updates the log.
        /// </summary>
        private void OnTrackDisplacementChanged(object sender, EventArgs e)
        {
            // Returns early during programmatic updates, which is how UpdateSliderRange can move
            // the slider without changing the plan.
            if (m_UpdatingUI) return;
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null || plan.Steps.Count == 0) return;

                int idx = SelectedStepIndex;
                if (idx < 0 || idx >= plan.Steps.Count) return;

                // The slider value is a whole number, so displacements set here are integers.
                double newDisplacement = m_TrackDisplacement.Value;
                // Only the focused step's entry is replaced; other steps keep their plan values.
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                if (idx < m_Displacements.Count)
                {
                    m_Displacements[idx] = newDisplacement;
                    // After applying, the mirror is read back so it matches what the plan holds.
                    plan.SetDisplacements(m_Displacements);
                    m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                    Command.ShowPlanVisualization();

                    // RebuildTree restores focus to the same step, and the flag keeps that focus
                    // change from re-running the focus handler.
                    m_UpdatingUI = true;
                    try
                    {
                        RebuildTree(idx);
                        UpdateLog();
                    }
                    finally
                    {
                        m_UpdatingUI = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error on displacement slider change");
            }
        }

        /// <summary>
        /// Updates the corresponding volume spin edit and work volume when any volume slider changes.
        /// Uses a single clamped slider logic: volumeA + gap + volumeB = workVolumeLength.
        /// </summary>
        private void OnTrackVolumeChanged(object sender, EventArgs e)
        {
            // Volume sliders follow the same path as the spins, writing the spin first so one
            // derivation rule serves both.
            if (m_UpdatingUI) return;
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null || plan.Steps.Count == 0) return;

                // The spin writes below would otherwise run OnSpinValueChanged and apply the plan
                // a second time.
                m_UpdatingUI = true;
                try
                {
                    // Update the corresponding spin with the slider raw value
                    if (sender == m_TrackLengthA)
                    {
                        // The integer slider value is cast to decimal to match the spin's value
                        // type.
                        m_SpinVolumeLengthA.EditValue = (decimal)m_TrackLengthA.Value;
                    }
                    else if (sender == m_TrackLengthB)
                    {
                        m_SpinVolumeLengthB.EditValue = (decimal)m_TrackLengthB.Value;
                    }
                    else if (sender == m_TrackGap)
                    {
                        m_SpinVolumeGap.EditValue = (decimal)m_TrackGap.Value;
                    }
                    else if (sender == m_TrackWorkVolumeLength)
                    {
                        m_SpinWorkVolumeLength.EditValue = (decimal)m_TrackWorkVolumeLength.Value;
                    }

                    // Clamped update: changing any one value recalculates others
                    double wvl = Convert.ToDouble(m_SpinWorkVolumeLength.EditValue);
                    double vla = Convert.ToDouble(m_SpinVolumeLengthA.EditValue);
                    double vlb = Convert.ToDouble(m_SpinVolumeLengthB.EditValue);
                    double vg = Convert.ToDouble(m_SpinVolumeGap.EditValue);

                    // For example moving the work volume slider to 2000 with A 800 and B 800 gives
                    // a gap of 400; a negative result becomes 0.
                    if (sender == m_TrackWorkVolumeLength)
                    {
                        // Work volume changed: derive gap, keep A and B
                        vg = Math.Max(0.0, wvl - vla - vlb);
                        // Only the gap spin is updated; the gap slider catches up in
                        // UpdateSliderRange below.
                        m_SpinVolumeGap.EditValue = vg;
                    }
                    else if (sender == m_TrackLengthA || sender == m_TrackLengthB)
                    {
                        // Length changed: derive work volume
                        wvl = vla + vg + vlb;
                        // For example length B set to 700 with A 800 and gap 300 gives 1800.
                        m_SpinWorkVolumeLength.EditValue = wvl;
                    }
                    else if (sender == m_TrackGap)
                    {
                        // Gap changed directly: work volume unchanged, A and B read as-is
                    }

                    // The plan receives the combined values before displacements are re-applied
                    // below.
                    plan.WorkVolumeLength = wvl;
                    plan.WorkVolumeLengthA = vla;
                    plan.WorkVolumeLengthB = vlb;
                    plan.WorkVolumeGap = vg;

                    // Limits follow the new work volume length, as in the spin handler.
                    UpdateSpinLimits(wvl);
                }
                finally
                {
                    m_UpdatingUI = false;
                }

                // Re-applies the same displacements so the steps use the new volume sizes.
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();
                plan.SetDisplacements(m_Displacements);

                Command.ShowPlanVisualization();

                // UpdateSliderRange here moves all sliders, including the one that raised this
                // event, with handlers held off by the flag.
                m_UpdatingUI = true;
                try
                {
                    int idx = SelectedStepIndex;
                    RebuildTree(idx);
                    UpdateSliderRange();
                    UpdateLog();
                }
                finally
                {
                    m_UpdatingUI = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error on track volume change");
            }
        }

        /// <summary>
        /// Auto-computes displacements that cover all hole features and applies the plan.
        /// </summary>
        private void OnAutoPlanClick(object sender, EventArgs e)
        {
            // Builds a new set of displacements from the plan's hole features and applies them in
            // place of the current steps.
            try
            {
                var plan = Command?.DisplacementPlan;
                if (plan == null)
                {
                    m_MemoLog.Text = "No plan available. Run feature detection first.";
                    return;
                }

                // Read volume parameters from UI
                plan.WorkVolumeLength = Convert.ToDouble(m_SpinWorkVolumeLength.EditValue);
                // Volume values are written before the computation so it uses the values shown in
                // the spins.
                plan.WorkVolumeLengthA = Convert.ToDouble(m_SpinVolumeLengthA.EditValue);
                plan.WorkVolumeLengthB = Convert.ToDouble(m_SpinVolumeLengthB.EditValue);
                plan.WorkVolumeGap = Convert.ToDouble(m_SpinVolumeGap.EditValue);

                // Compute optimal displacements for the hole category
                var opts = plan.ComputeOptimalDisplacements(new[] { CuttingFeatureCategory.Hole });
                // With no result the steps stay as they were, although the four volume values
                // above are already written to the plan.
                if (opts.Count == 0)
                {
                    m_MemoLog.Text = "No hole features found to cover.";
                    return;
                }

                // Apply
                m_Displacements = opts;
                // Applied before reading back, so the mirror matches the plan's steps.
                plan.SetDisplacements(m_Displacements);

                // Refresh displacements from applied plan
                m_Displacements = plan.Steps.Select(s => s.Displacement).ToList();

                // Logged, drawn and reloaded the same way as ApplyPlan.
                plan.LogSummary();
                Command.ShowPlanVisualization();
                UpdateUI();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SCFeatureDetectionTest: Error computing auto plan");
                m_MemoLog.Text = "Error: " + ex.Message;
            }
        }
    }
}
