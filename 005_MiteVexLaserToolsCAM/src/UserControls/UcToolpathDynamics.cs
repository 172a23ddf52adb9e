/*
 * Shows a tool path dynamics result in three tabs: a chart of per-axis curves, a hotspot grid and
 * an editable axis limit grid. The host form raises the analysis from AnalyzeRequested, builds its
 * settings with BuildSettings and hands the result to SetResult. SetResult fills the grids,
 * rebuilds the chart and heatmap, and places the red marker at the current simulation position.
 * The control listens to the project's ToolpathUpdated and animation events: the first clears the
 * result, the others move the marker. Chart clicks and hotspot double clicks drive the animation
 * the other way, and m_SuppressSimSync stops that jump from echoing back. The heatmap installs a
 * per-move colour callback on the project's RenderManager that reads per-sample limit ratios.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Line = devDept.Eyeshot.Entities.Line;
using Point = System.Drawing.Point;
using MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.Core;
using Serilog;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Charts the per-axis motion dynamics of the tool path —
    /// axis velocity, acceleration or jerk against time or arc length, per-axis limits,
    /// machine hot-spots and a tool path heatmap. Linear axes are drawn on the left scale,
    /// rotary axes on a secondary right scale.
    ///
    /// Clicking the chart moves the simulation to that position; double clicking a hot-spot
    /// jumps the simulation there and marks it in the 3D scene.
    ///
    /// Axis limit overrides entered in the "Axes" tab are passed on to the analysis settings.
    /// </summary>
    public class UcToolpathDynamics : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Hard cap on chart series length — keeps every curve display responsive.</summary>
        private const int MaxChartPoints = 4000;

        /// <summary>Name of the red marker series tracking the current simulation position (linear axes).</summary>
        private const string SimMarkerLinearName = "__simMarkerLinear";

        /// <summary>Name of the red marker series tracking the current simulation position (rotary axes).</summary>
        private const string SimMarkerRotaryName = "__simMarkerRotary";

        /// <summary>
        /// Fired when the user presses the Analyze button. The form runs the analysis
        /// and hands the result back via <see cref="SetResult"/>.
        /// </summary>
        public event EventHandler AnalyzeRequested;

        /// <summary>
        /// Result on display; null before SetResult and after ClearResult, and every chart, marker,
        /// hotspot and heatmap path checks it before indexing its arrays.
        /// </summary>
        private ToolpathDynamicsResult m_Result;
        /// <summary>
        /// Scene that receives the highlight cross and camera moves; set only by SetResult and kept
        /// by ClearResult.
        /// </summary>
        private DocumentModel m_Viewport;
        /// <summary>
        /// Project whose events are subscribed; changed only through AttachToProject and
        /// DetachFromProject so that handlers are not attached twice.
        /// </summary>
        private Project m_Project;
        /// <summary>
        /// Per-sample ratio to the axis limits from ResultantMagnitude, indexed like the result's
        /// samples; HeatmapColors reads it for every rendered move.
        /// </summary>
        private double[] m_HeatmapMagnitude;
        /// <summary>
        /// True while this control's MoveColorProvider is installed, so the provider can still be
        /// removed after the check button has been turned off.
        /// </summary>
        private bool m_HeatmapActive;
        /// <summary>
        /// Set while code changes the combos, check button or bound lists, so their change handlers
        /// skip their rebuilds during the fill.
        /// </summary>
        private bool m_Updating;
        private ConstantLine m_SimLine;          // red vertical line in the curve chart
        private Series m_SimMarkerLinear;        // red dot series on linear series (left axis)
        private Series m_SimMarkerRotary;        // red dot series on rotary series (right axis)
        private bool m_SuppressSimSync;          // guards the local simulation jump
        /// <summary>
        /// Bound to the axes grid; its override columns are editable and the list survives
        /// ClearResult, so typed overrides are kept between analyses.
        /// </summary>
        private readonly BindingList<AxisLimitRow> m_AxisRows = new BindingList<AxisLimitRow>();
        /// <summary>
        /// Bound to the hotspot grid and rebuilt in full by FillHotspotRows.
        /// </summary>
        private readonly BindingList<HotspotRow> m_HotspotRows = new BindingList<HotspotRow>();
        /// <summary>
        /// Lines this control added to the viewport's TempEntities, kept so that ClearHighlight
        /// removes only these.
        /// </summary>
        private readonly List<Entity> m_HighlightEntities = new List<Entity>();
        /// <summary>Sample index currently highlighted by the simulation, or -1 for none.</summary>
        private int m_SimSampleIndex = -1;

        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton m_BtnAnalyze;
        private DevExpress.XtraEditors.ComboBoxEdit m_CboXAxis;
        private DevExpress.XtraEditors.ComboBoxEdit m_CboQuantity;
        private DevExpress.XtraEditors.CheckButton m_ChkHeatmap;
        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabCurves;
        private DevExpress.XtraCharts.ChartControl m_Chart;
        private DevExpress.XtraEditors.RangeControl m_Range;
        private DevExpress.XtraTab.XtraTabPage m_TabHotspots;
        private DevExpress.XtraGrid.GridControl m_GridHotspots;
        private DevExpress.XtraGrid.Views.Grid.GridView m_ViewHotspots;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotAxis;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotValue;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotLimit;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotPercent;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotTime;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColHotspotArcLength;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisName;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisUnit;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisMaxVelocity;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisMaxAccel;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisMaxJerk;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisOverrideVelocity;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisOverrideAccel;
        private DevExpress.XtraGrid.Columns.GridColumn m_ColAxisOverrideJerk;
        private DevExpress.XtraTab.XtraTabPage m_TabAxes;
        private DevExpress.XtraGrid.GridControl m_GridAxes;
        private DevExpress.XtraGrid.Views.Grid.GridView m_ViewAxes;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIXAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleLabelItem m_LblSummary;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// The designer controls must exist before InitRuntime binds and wires them.
        /// </summary>
        public UcToolpathDynamics()
        {
            InitializeComponent();
            InitRuntime();
        }

        /// <summary>
        /// A quantity change rebuilds both the chart and the heatmap, because the heatmap ratios
        /// depend on the quantity; an x-axis change only rebuilds the chart, because the heatmap is
        /// mapped by move progress, not by time or length.
        /// </summary>
        private void InitRuntime()
        {
            m_GridHotspots.DataSource = m_HotspotRows;
            m_GridAxes.DataSource = m_AxisRows;
            m_Range.Client = m_Chart;

            m_BtnAnalyze.Click += (s, e) => AnalyzeRequested?.Invoke(this, EventArgs.Empty);
            m_CboQuantity.SelectedIndexChanged += (s, e) => { if (!m_Updating) { RebuildChart(); RebuildHeatmap(); } };
            m_CboXAxis.SelectedIndexChanged += (s, e) => { if (!m_Updating) RebuildChart(); };
            m_ChkHeatmap.CheckedChanged += (s, e) => { if (!m_Updating) RebuildHeatmap(); };
            m_ViewHotspots.DoubleClick += ViewHotspots_DoubleClick;
            m_Chart.MouseDown += Chart_MouseDown;

            // Indexes follow the enum order (1 = Acceleration, 0 = Time). Setting them here fires
            // the handlers, but with no result and no project both rebuilds return at once.
            if (m_CboQuantity.SelectedIndex < 0) m_CboQuantity.SelectedIndex = 1;  // acceleration
            if (m_CboXAxis.SelectedIndex < 0) m_CboXAxis.SelectedIndex = 0;        // time
        }

        /// <summary>Shows a dynamics analysis result of the current tool path.</summary>
        public void SetResult(ToolpathDynamicsResult result, DocumentModel viewport, Project project)
        {
            // Runs before m_Viewport is replaced, because it removes the markers from the viewport
            // that currently holds them.
            ClearHighlight();
            // Attaching first means that a different previous project has its heatmap provider
            // removed before the new result is shown.
            AttachToProject(project);
            m_Result = result;
            m_Viewport = viewport;
            // The previous index refers to the old result's samples, so it must not carry over.
            m_SimSampleIndex = -1;
            // The fills run under m_Updating so that no handler rebuilds against half-filled rows;
            // the chart and heatmap are rebuilt once afterwards.
            m_Updating = true;
            try
            {
                FillAxisRows();
                FillHotspotRows();
                UpdateSummary();
            }
            finally { m_Updating = false; }
            RebuildChart();
            RebuildHeatmap();
            // Must follow RebuildChart, because the marker line and series only exist after the
            // chart has been rebuilt.
            SyncMarkerToSimulation();
        }

        /// <summary>Clears a previously computed result while keeping the editable axis limit table.</summary>
        public void ClearResult()
        {
            // The heatmap is switched off before the result goes, so the scene returns to the
            // normal move colours. FillAxisRows is not called, so the axis table and its overrides
            // stay as they are.
            DeactivateHeatmap();
            ClearHighlight();
            m_Result = null;
            m_SimSampleIndex = -1;
            m_Updating = true;
            try
            {
                FillHotspotRows();
                UpdateSummary();
            }
            finally { m_Updating = false; }
            RebuildChart();
        }

        /// <summary>Builds the analysis settings, including axis limit overrides entered by the user.</summary>
        public ToolpathDynamicsSettings BuildSettings()
        {
            // A row goes into the settings when any of its three overrides is positive; then all
            // three values are copied, zeros included. Rows are keyed by name, so a later row with
            // the same name replaces an earlier one. Values go on exactly as typed in the grid,
            // with no unit conversion in this control.
            var settings = new ToolpathDynamicsSettings();
            foreach (AxisLimitRow row in m_AxisRows)
            {
                if (row.OverrideMaxVelocity > 0 || row.OverrideMaxAccel > 0 || row.OverrideMaxJerk > 0)
                    settings.Overrides[row.Name] = new AxisLimitOverride
                    {
                        MaxVelocity = row.OverrideMaxVelocity,
                        MaxAcceleration = row.OverrideMaxAccel,
                        MaxJerk = row.OverrideMaxJerk,
                    };
            }
            return settings;
        }

        #region simulation

        /// <summary>
        /// Passing the same project again does nothing, so repeated SetResult calls never stack
        /// handlers. The animation is read once here, and its handlers stay on that instance until
        /// DetachFromProject.
        /// </summary>
        private void AttachToProject(Project project)
        {
            if (ReferenceEquals(m_Project, project)) return;

            DetachFromProject();
            m_Project = project;
            if (m_Project == null) return;

            m_Project.ToolpathUpdated += Project_ToolpathUpdated;
            MachineAnimation animation = m_Project.Animation;
            if (animation != null)
            {
                animation.FrameChanged += Animation_PositionChanged;
                animation.AnimationTimeChanged += Animation_PositionChanged;
            }
        }

        private void DetachFromProject()
        {
            if (m_Project == null) return;

            m_Project.ToolpathUpdated -= Project_ToolpathUpdated;
            MachineAnimation animation = m_Project.Animation;
            if (animation != null)
            {
                animation.FrameChanged -= Animation_PositionChanged;
                animation.AnimationTimeChanged -= Animation_PositionChanged;
            }

            // A heatmap installed on the old project's RenderManager is removed before the project
            // is forgotten. Failures are only logged at debug level, and the flags below are reset
            // either way.
            if (m_HeatmapActive && m_Project.RenderManager != null)
            {
                try
                {
                    m_Project.RenderManager.MoveColorProvider = null;
                    m_Project.RenderManager.UpdateRenderEntities();
                    RefreshScene();
                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "Toolpath dynamics: failed to remove the heatmap colouring.");
                }
            }

            m_HeatmapActive = false;
            m_HeatmapMagnitude = null;
            m_Project = null;
        }

        /// <summary>The tool path changed (edited, re-simulated) — the result is stale.</summary>
        private void Project_ToolpathUpdated(object sender, EventArgs e)
        {
            // The event may arrive on another thread. The call is posted to the UI thread only
            // while a window handle exists, and an exception from BeginInvoke, for example during
            // teardown, is swallowed.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    try { BeginInvoke((MethodInvoker)ClearResult); } catch { }
                }
                return;
            }
            ClearResult();
        }

        private void Animation_PositionChanged(object sender, EventArgs e)
        {
            // Checked before marshalling, so the animation events raised by JumpSimulationToSample
            // itself are ignored on the UI thread.
            if (m_SuppressSimSync) return;

            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    try { BeginInvoke((MethodInvoker)SyncMarkerToSimulation); } catch { }
                }
                return;
            }
            SyncMarkerToSimulation();
        }

        /// <summary>Positions the marker at the sample nearest the current simulation position.</summary>
        private void SyncMarkerToSimulation()
        {
            // Nothing happens without an animation or a non-empty result, so the marker keeps its
            // last position.
            MachineAnimation animation = m_Project?.Animation;
            if (animation == null || m_Result == null || m_Result.SampleCount == 0) return;

            // SampleAtMove maps the active move and the progress on it to a sample index;
            // UpdateSimulationMarker turns any out-of-range value into -1, which hides the marker.
            int sample = m_Result.SampleAtMove(animation.ActiveMove, animation.CurrentProgressOnMove);
            UpdateSimulationMarker(sample);
        }

        private void UpdateSimulationMarker(int sampleIndex)
        {
            // Any index outside 0..SampleCount-1, or no result, hides the marker.
            if (m_Result != null && sampleIndex >= 0 && sampleIndex < m_Result.SampleCount)
                m_SimSampleIndex = sampleIndex;
            else
                m_SimSampleIndex = -1;

            // No chart was built (RebuildChart returned early); the index is still stored, so the
            // next RebuildChart shows it.
            if (m_SimLine == null)
                return;

            if (m_SimSampleIndex < 0)
            {
                m_SimLine.Visible = false;
                ClearMarkerPoints(m_SimMarkerLinear);
                ClearMarkerPoints(m_SimMarkerRotary);
                return;
            }

            // The x value comes from the same array as the curve points, so the line sits on the
            // curves. For example, a time of 12.3456 s gives the title "12.35 s".
            bool byArc = GetXAxis() == ChartXAxis.ArcLength;
            double xValue = byArc ? m_Result.ArcLength[m_SimSampleIndex] : m_Result.Time[m_SimSampleIndex];

            m_SimLine.AxisValue = xValue;
            m_SimLine.Visible = true;
            m_SimLine.Title.Text = byArc ? $"{xValue:F1} mm" : $"{xValue:F2} s";

            ChartQuantity q = GetQuantity();
            // One red dot per axis at the marker's x and that axis' own value, converted with
            // ToDisplay just as the curves are.
            ClearMarkerPoints(m_SimMarkerLinear);
            ClearMarkerPoints(m_SimMarkerRotary);

            foreach (AxisDynamicLimits axis in m_Result.Axes)
            {
                AxisDynamicsSeries series = m_Result.GetSeries(axis.Joint);
                if (series == null) continue;

                double[] values = QuantityValues(series, q);
                double displayValue = axis.ToDisplay(values[m_SimSampleIndex]);
                // The rotary marker is null when the chart has no rotary axis, and in that case
                // the same checks leave no rotary axis to mark.
                Series marker = axis.IsRotary ? m_SimMarkerRotary : m_SimMarkerLinear;
                marker?.Points.Add(new SeriesPoint(xValue, new[] { displayValue }));
            }
        }

        private static void ClearMarkerPoints(Series series)
        {
            if (series != null)
                series.Points.Clear();
        }

        /// <summary>Wires up the vertical simulation line and the two marker series (after the chart is filled).</summary>
        private void CreateSimulationMarker(XYDiagram diagram, SecondaryAxisY rotaryAxis)
        {
            // Rebuilding would otherwise stack a new constant line on each call. The line starts
            // hidden at 0 until UpdateSimulationMarker positions it.
            diagram.AxisX.ConstantLines.Clear();

            m_SimLine = new ConstantLine("simulation")
            {
                AxisValue = 0d,
                Color = Color.Red,
                ShowInLegend = false,
                Visible = false,
            };
            m_SimLine.LineStyle.Thickness = 1;
            m_SimLine.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            m_SimLine.Title.Visible = true;
            m_SimLine.Title.ShowBelowLine = true;
            m_SimLine.Title.TextColor = Color.Red;
            diagram.AxisX.ConstantLines.Add(m_SimLine);

            m_SimMarkerLinear = CreateMarkerSeries(SimMarkerLinearName, null);
            m_Chart.Series.Add(m_SimMarkerLinear);

            // The rotary marker must use the secondary axis so that its dots are scaled like the
            // rotary curves.
            if (rotaryAxis != null)
            {
                m_SimMarkerRotary = CreateMarkerSeries(SimMarkerRotaryName, rotaryAxis);
                m_Chart.Series.Add(m_SimMarkerRotary);
            }
            else
                m_SimMarkerRotary = null;
        }

        /// <summary>
        /// Red circle point series with numerical scales; when rotaryAxis is given, its values are
        /// plotted on that secondary y axis.
        /// </summary>
        private static Series CreateMarkerSeries(string name, SecondaryAxisY rotaryAxis)
        {
            var series = new Series(name, ViewType.Point)
            {
                ArgumentScaleType = ScaleType.Numerical,
                ValueScaleType = ScaleType.Numerical,
                ShowInLegend = false,
            };
            if (series.View is PointSeriesView view)
            {
                view.Color = Color.Red;
                view.PointMarkerOptions.Kind = MarkerKind.Circle;
                view.PointMarkerOptions.Size = 9;
                if (rotaryAxis != null)
                    view.AxisY = rotaryAxis;
            }
            return series;
        }

        /// <summary>
        /// Only the left button counts. PointToDiagram converts the pixel to chart coordinates; a
        /// click outside the plot area gives an empty result and is ignored. The numerical argument
        /// is in the current x unit, so it is mapped back to a sample by time or by arc length to
        /// match.
        /// </summary>
        private void Chart_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || m_Result == null || m_Result.SampleCount == 0) return;

            if (!(m_Chart.Diagram is XYDiagram diagram)) return;

            try
            {
                DiagramCoordinates coord = diagram.PointToDiagram(e.Location);
                if (coord == null || coord.IsEmpty) return;

                double xValue = coord.NumericalArgument;
                int sampleIndex = GetXAxis() == ChartXAxis.ArcLength
                    ? m_Result.SampleAtArcLength(xValue)
                    : m_Result.SampleAtTime(xValue);

                JumpSimulationToSample(sampleIndex);
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Toolpath dynamics: could not map the chart click to a sample.");
            }
        }

        /// <summary>Jumps the simulation animation to the tool path position of a result sample.</summary>
        private void JumpSimulationToSample(int sampleIndex)
        {
            // Out-of-range indexes, for example from a stale hotspot row, are ignored.
            if (m_Result == null || sampleIndex < 0 || sampleIndex >= m_Result.SampleCount) return;

            MachineAnimation animation = m_Project?.Animation;

            // A move index outside Moves gives a null move, and AnimationTimeFor then returns NaN.
            int moveIdx = m_Result.MoveIndex[sampleIndex];
            ACAMMove move = moveIdx >= 0 && moveIdx < m_Result.Moves.Count ? m_Result.Moves[moveIdx] : null;
            double animationTime = animation != null
                ? AnimationTimeFor(move, m_Result.MoveParam[sampleIndex])
                : double.NaN;

            // When no animation time can be derived, only the chart marker moves.
            if (double.IsNaN(animationTime))
            {
                UpdateSimulationMarker(sampleIndex);
                return;
            }

            // Setting CurrentAnimationTime raises animation events; the flag keeps them from
            // moving the marker to a nearby sample instead of the exact one picked.
            m_SuppressSimSync = true;
            try
            {
                animation.CurrentAnimationTime = animationTime;
                UpdateSimulationMarker(sampleIndex);
                // While the animation is not running, the scene is regenerated here so that the
                // new position is drawn.
                if (!animation.Running)
                    RefreshScene();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Toolpath dynamics: failed to move the simulation to the picked sample.");
            }
            finally { m_SuppressSimSync = false; }
        }

        /// <summary>
        /// Converts a move and a 0..1 progress on it to an animation time. It first tries to
        /// interpolate between this move's keyframes on either side of the progress, then uses a
        /// single keyframe on one side, and last interpolates linearly over the move's start and
        /// end times. Example: keyframes at 10.0 s (param 0.2) and 11.0 s (param 0.6) with progress
        /// 0.3 give 10 + (0.1 / 0.4) * 1.0 = 10.25 s.
        /// </summary>
        private double AnimationTimeFor(ACAMMove move, double progress)
        {
            MachineAnimation animation = m_Project?.Animation;
            // NaN tells the caller that no time can be mapped.
            if (animation?.Keyframes == null || move == null || move.MoveCurve == null) return double.NaN;

            double start, end;
            try
            {
                // If the keyframes cannot report this move's times, NaN is returned as well.
                start = animation.Keyframes.GetStartTime(move);
                end = animation.Keyframes.GetEndTime(move);
            }
            catch { return double.NaN; }

            // NaN progress counts as the start of the move, and other values are clamped to 0..1.
            if (double.IsNaN(progress)) progress = 0;
            progress = Math.Max(0, Math.Min(1, progress));

            // Each keyframe's CurveParam is normalised by the curve domain to the same 0..1 scale
            // as the progress; for example, domain [2, 6] and CurveParam 3 give 0.25.
            double t0 = move.MoveCurve.Domain.t0;
            double span = move.MoveCurve.Domain.t1 - t0;

            double before = double.NaN;
            double beforeParam = 0;
            double after = double.NaN;
            double afterParam = 0;

            // A zero-length domain would divide by zero, so the search is skipped and the
            // start/end fallback is used. Only keyframes whose Node is this very move instance
            // take part.
            if (Math.Abs(span) > 1e-12)
            {
                foreach (KeyValuePair<double, CAMNodeSolution> pair in animation.Keyframes)
                {
                    CAMNodeSolution solution = pair.Value;
                    if (solution == null || !ReferenceEquals(solution.Node, move)) continue;

                    double param = (solution.CurveParam - t0) / span;

                    // before ends as the largest param at or below the progress, and after as the
                    // smallest param at or above it; an exact match sets both.
                    if (param <= progress && (double.IsNaN(before) || param >= beforeParam))
                    {
                        before = pair.Key;
                        beforeParam = param;
                    }
                    if (param >= progress && (double.IsNaN(after) || param <= afterParam))
                    {
                        after = pair.Key;
                        afterParam = param;
                    }
                }
            }

            if (!double.IsNaN(before) && !double.IsNaN(after))
            {
                double span2 = afterParam - beforeParam;
                // An exact hit, or keyframes sharing a param, returns before instead of dividing
                // by a zero span.
                if (span2 <= 1e-9) return before;
                return before + (progress - beforeParam) / span2 * (after - before);
            }
            // Progress lies beyond this move's keyframes on one side, so the nearest keyframe on
            // the other side is used.
            if (!double.IsNaN(before)) return before;
            if (!double.IsNaN(after)) return after;
            // No keyframe belongs to this move.
            return start + progress * (end - start);
        }

        #endregion

        #region chart

        /// <summary>Coarse summary; the details live in the Axes/Hot-spots tabs.</summary>
        private void UpdateSummary()
        {
            // Tells apart a missing result and a result with no samples.
            if (m_Result == null || m_Result.SampleCount == 0)
            {
                m_LblSummary.Text = m_Result == null ? "No data (no result)" : "No data (0 path points)";
                return;
            }

            // Example: "Duration: 42.17 s   |   Path length: 1234.5 mm   |   Axes: 5   |   Points:
            // 8000   |   Hotspots: 3".
            m_LblSummary.Text = string.Format(
                "Duration: {0:F2} s   |   Path length: {1:F1} mm   |   Axes: {2}   |   Points: {3}   |   Hotspots: {4}",
                m_Result.TotalTime, m_Result.TotalArcLength,
                m_Result.Axes.Count, m_Result.SampleCount, m_Result.Hotspots.Count);
        }

        /// <summary>
        /// Returns the result's own array, which is indexed like all the per-sample arrays.
        /// </summary>
        private double[] XValues(out string title)
        {
            if (GetXAxis() == ChartXAxis.ArcLength)
            {
                title = "Arc length [mm]";
                return m_Result.ArcLength;
            }
            title = "Time [s]";
            return m_Result.Time;
        }

        private void RebuildChart()
        {
            // Updates are batched between BeginInit and EndInit; the finally still runs EndInit on
            // the early returns.
            m_Chart.BeginInit();
            try
            {
                // Clearing also removes the old marker series. The fields are nulled so that
                // UpdateSimulationMarker never writes into detached series, and a null m_SimLine
                // means that no chart exists.
                m_Chart.Series.Clear();
                m_SimLine = null;
                m_SimMarkerLinear = null;
                m_SimMarkerRotary = null;

                // An empty result leaves the chart empty but keeps m_SimSampleIndex.
                if (m_Result == null || m_Result.SampleCount == 0 || m_Result.Axes.Count == 0) return;

                ChartQuantity q = GetQuantity();
                double[] xs = XValues(out string xTitle);
                // Decimation by integer division: 10000 samples give step 2 (5000 points), and
                // 12000 give step 3 (4000 points). The last sample is plotted only when its index
                // is a multiple of the step.
                int step = Math.Max(1, m_Result.SampleCount / MaxChartPoints);

                var rotarySeries = new List<Series>();
                foreach (AxisDynamicLimits axis in m_Result.Axes)
                {
                    AxisDynamicsSeries data = m_Result.GetSeries(axis.Joint);
                    if (data == null) continue;

                    double[] values = QuantityValues(data, q);
                    var series = new Series(axis.Name, ViewType.Line)
                    {
                        ArgumentScaleType = ScaleType.Numerical,
                        ValueScaleType = ScaleType.Numerical,
                    };
                    for (int i = 0; i < m_Result.SampleCount; i += step)
                        series.Points.Add(new SeriesPoint(xs[i], axis.ToDisplay(values[i])));

                    m_Chart.Series.Add(series);
                    // Rotary series are collected and moved to the secondary axis only after the
                    // diagram exists, which needs at least one series.
                    if (axis.IsRotary) rotarySeries.Add(series);
                }

                // Without an XY diagram no axis titles or simulation marker are set up, so
                // m_SimLine stays null.
                if (!(m_Chart.Diagram is XYDiagram diagram)) return;

                diagram.AxisX.Title.Text = xTitle;
                diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                diagram.AxisY.Title.Text = "linear [" + UnitSuffix("mm", q) + "]";
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                // The secondary axis is dropped on each rebuild and added back only when there are
                // rotary curves, so switching to a result with no rotary axes removes the
                // right-hand scale.
                diagram.SecondaryAxesY.Clear();
                SecondaryAxisY rotaryAxis = null;
                if (rotarySeries.Count > 0)
                {
                    rotaryAxis = new SecondaryAxisY("rotary");
                    rotaryAxis.Title.Text = "rotary [" + UnitSuffix("°", q) + "]";
                    rotaryAxis.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                    diagram.SecondaryAxesY.Add(rotaryAxis);
                    foreach (Series series in rotarySeries)
                        if (series.View is LineSeriesView view) view.AxisY = rotaryAxis;
                }

                // Markers are created after the curves, and the kept index is applied again, so
                // the marker survives quantity and x-axis changes.
                CreateSimulationMarker(diagram, rotaryAxis);
                UpdateSimulationMarker(m_SimSampleIndex);
            }
            finally { m_Chart.EndInit(); }
        }

        /// <summary>
        /// Any value other than Velocity or Jerk, including Acceleration, selects the acceleration
        /// array.
        /// </summary>
        private static double[] QuantityValues(AxisDynamicsSeries series, ChartQuantity q)
        {
            switch (q)
            {
                case ChartQuantity.Velocity: return series.Velocity;
                case ChartQuantity.Jerk: return series.Jerk;
                default: return series.Acceleration;
            }
        }

        /// <summary>
        /// Example: "mm" with Jerk gives "mm/s³", and "°" with Velocity gives "°/s".
        /// </summary>
        private static string UnitSuffix(string baseUnit, ChartQuantity q)
        {
            switch (q)
            {
                case ChartQuantity.Velocity: return baseUnit + "/s";
                case ChartQuantity.Jerk: return baseUnit + "/s³";
                default: return baseUnit + "/s²";
            }
        }

        #endregion

        #region hotspot table and highlighting

        /// <summary>
        /// Skipped when the view has no columns; a failed best fit is only logged.
        /// </summary>
        private void BestFitHotspotColumns()
        {
            if (m_ViewHotspots.Columns.Count == 0) return;

            try
            {
                m_ViewHotspots.BestFitColumns();
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Toolpath dynamics: could not best fit the hotspot columns.");
            }
        }

        /// <summary>
        /// Ratio becomes a percentage, for example 0.87 becomes 87.0. SampleIndex is hidden from
        /// the grid by [Browsable(false)] but is used by the double click to find the sample.
        /// </summary>
        private void FillHotspotRows()
        {
            m_HotspotRows.Clear();
            IEnumerable<DynamicsHotspot> hotspots = m_Result == null
                ? System.Linq.Enumerable.Empty<DynamicsHotspot>()
                : m_Result.Hotspots;
            foreach (DynamicsHotspot h in hotspots)
            {
                m_HotspotRows.Add(new HotspotRow
                {
                    AxisName = h.AxisName,
                    Quantity = QuantityText(h.Quantity),
                    Value = h.Value,
                    Limit = h.Limit,
                    Percent = h.Ratio * 100.0,
                    Time = h.Time,
                    ArcLength = h.ArcLength,
                    SampleIndex = h.SampleIndex,
                });
            }
            BestFitHotspotColumns();
        }

        /// <summary>
        /// A negative handle means no data row is focused, so nothing is highlighted.
        /// </summary>
        private void ViewHotspots_DoubleClick(object sender, EventArgs e)
        {
            int handle = m_ViewHotspots.FocusedRowHandle;
            if (handle < 0) return;
            if (!(m_ViewHotspots.GetRow(handle) is HotspotRow row)) return;
            HighlightSample(row.SampleIndex);
        }

        /// <summary>Jumps the simulation to the picked sample and marks it in the 3D scene.</summary>
        private void HighlightSample(int sampleIndex)
        {
            // The simulation jump happens even when there is no viewport or the sample has no
            // point; only the cross and the camera move need both.
            if (m_Result == null || sampleIndex < 0 || sampleIndex >= m_Result.SampleCount) return;

            JumpSimulationToSample(sampleIndex);

            Point3D p = m_Result.Points[sampleIndex];
            if (m_Viewport == null || p == null) return;

            try
            {
                ShowHighlightMarker(p);
                CenterCameraOn(p);

                // Redraws the viewport so the new cross and camera position appear.
                m_Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Toolpath dynamics: could not highlight the picked sample in the viewport.");
            }
        }

        /// <summary>
        /// Three axis-aligned lines of length 2s crossing at p; the previous cross is removed
        /// first, so at most one exists.
        /// </summary>
        private void ShowHighlightMarker(Point3D p)
        {
            ClearHighlight();

            double s = MarkerSize();

            AddHighlightLine(new Point3D(p.X - s, p.Y, p.Z), new Point3D(p.X + s, p.Y, p.Z));
            AddHighlightLine(new Point3D(p.X, p.Y - s, p.Z), new Point3D(p.X, p.Y + s, p.Z));
            AddHighlightLine(new Point3D(p.X, p.Y, p.Z - s), new Point3D(p.X, p.Y, p.Z + s));
        }

        /// <summary>
        /// Each line goes into the viewport's TempEntities and is tracked for ClearHighlight.
        /// </summary>
        private void AddHighlightLine(Point3D a, Point3D b)
        {
            var line = new Line(a, b)
            {
                Color = Color.Magenta,
                ColorMethod = colorMethodType.byLayer,
                LineWeight = 2f,
                LineWeightMethod = colorMethodType.byLayer,
            };

            m_Viewport.TempEntities.Add(line);
            m_HighlightEntities.Add(line);
        }

        /// <summary>
        /// Sizes the marker relative to the tool path so it stays visible at any part size:
        /// a small fraction of the larger bounding-box dimension, with an absolute floor in mm.
        /// </summary>
        private double MarkerSize()
        {
            // Sizes the cross from a sample of at most about 500 points: 20000 samples give step
            // 40. An extent of 300 mm gives 6 mm, while 2 mm gives 0.04, which is raised to the
            // 0.1 floor. 5.0 is used when there is nothing to measure.
            if (m_Result == null || m_Result.SampleCount == 0) return 5.0;

            double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
            int step = Math.Max(1, m_Result.SampleCount / 500);

            for (int i = 0; i < m_Result.SampleCount; i += step)
            {
                Point3D p = m_Result.Points[i];
                if (p == null) continue;
                if (p.X < minX) minX = p.X;
                if (p.Y < minY) minY = p.Y;
                if (p.Z < minZ) minZ = p.Z;
                if (p.X > maxX) maxX = p.X;
                if (p.Y > maxY) maxY = p.Y;
                if (p.Z > maxZ) maxZ = p.Z;
            }

            // minX stays above maxX only when every sampled point was null.
            if (minX > maxX) return 5.0;   // degenerate: no usable points

            double dx = maxX - minX, dy = maxY - minY, dz = maxZ - minZ;
            double extent = Math.Max(dx, Math.Max(dy, dz));
            if (extent <= 1e-6) return 5.0;

            return Math.Max(extent * 0.02, 0.1);
        }

        /// <summary>
        /// Removal errors are ignored and the list is cleared anyway; with no viewport the entities
        /// are only forgotten.
        /// </summary>
        private void ClearHighlight()
        {
            if (m_Viewport != null)
                foreach (Entity entity in m_HighlightEntities)
                    try { m_Viewport.TempEntities.Remove(entity); } catch { }
            m_HighlightEntities.Clear();
        }

        /// <summary>Moves the viewport camera, preserving orientation, so the point is at the target.</summary>
        private void CenterCameraOn(Point3D p)
        {
            // Location and target move by the same vector from the old target to p, so the view
            // direction and distance stay the same. AdjustNearAndFarPlanes then fits the clipping
            // planes to the new position.
            devDept.Eyeshot.Control.Viewport viewport = m_Viewport.ActiveViewport;
            if (viewport == null || viewport.Camera == null) return;

            Vector3D delta = new Vector3D(viewport.Camera.Target, p);
            viewport.OrientCamera(viewport.Camera.Location + delta, viewport.Camera.Target + delta);
            viewport.AdjustNearAndFarPlanes();
        }

        #endregion

        #region display helpers

        /// <summary>
        /// Any other quantity value is shown as "Path".
        /// </summary>
        private static string QuantityText(DynamicsQuantity q)
        {
            switch (q)
            {
                case DynamicsQuantity.Velocity: return "Velocity";
                case DynamicsQuantity.Acceleration: return "Acceleration";
                case DynamicsQuantity.Jerk: return "Jerk";
                default: return "Path";
            }
        }

        /// <summary>
        /// Limits are shown in display units and rounded to two decimals. With duplicate names the
        /// first old row's overrides are kept. Axes that are no longer in the result lose their
        /// overrides, and null names get no carry-over.
        /// </summary>
        private void FillAxisRows()
        {
            // Overrides entered by the user are carried over to the rebuilt rows by axis name.
            Dictionary<string, AxisLimitRow> previous = m_AxisRows
                .Where(r => r.Name != null)
                .GroupBy(r => r.Name)
                .ToDictionary(g => g.Key, g => g.First());
            // The old rows are cleared only after the snapshot above has been taken.
            m_AxisRows.Clear();
            // A null result leaves the table empty.
            if (m_Result == null) return;

            foreach (AxisDynamicLimits axis in m_Result.Axes)
            {
                AxisLimitRow old = null;
                if (axis.Name != null) previous.TryGetValue(axis.Name, out old);
                m_AxisRows.Add(new AxisLimitRow
                {
                    Name = axis.Name,
                    Unit = axis.Unit,
                    MaxVelocity = Math.Round(axis.ToDisplay(axis.MaxVelocity), 2),
                    MaxAccel = Math.Round(axis.ToDisplay(axis.MaxAcceleration), 2),
                    MaxJerk = Math.Round(axis.ToDisplay(axis.MaxJerk), 2),
                    OverrideMaxVelocity = old?.OverrideMaxVelocity ?? 0,
                    OverrideMaxAccel = old?.OverrideMaxAccel ?? 0,
                    OverrideMaxJerk = old?.OverrideMaxJerk ?? 0,
                });
            }
        }

        /// <summary>
        /// One hotspot grid row: the value and limit are copied from the hotspot as they are, and
        /// Percent is its ratio times 100.
        /// </summary>
        public class HotspotRow
        {
            public string AxisName { get; set; }
            public string Quantity { get; set; }
            public double Value { get; set; }
            public double Limit { get; set; }
            public double Percent { get; set; }
            public double Time { get; set; }
            public double ArcLength { get; set; }
            [Browsable(false)]
            public int SampleIndex { get; set; }
        }

        /// <summary>
        /// One axes grid row: the Max columns are read-only in the grid, and the three Override
        /// columns are editable, where 0 means no override in BuildSettings.
        /// </summary>
        public class AxisLimitRow
        {
            public string Name { get; set; }
            public string Unit { get; set; }
            public double MaxVelocity { get; set; }
            public double MaxAccel { get; set; }
            public double MaxJerk { get; set; }
            public double OverrideMaxVelocity { get; set; }
            public double OverrideMaxAccel { get; set; }
            public double OverrideMaxJerk { get; set; }
        }

        #endregion

        #region heatmap

        /// <summary>Turns the heatmap off and restores the normal move colours.</summary>
        public void DeactivateHeatmap()
        {
            // Returns early when the heatmap is neither checked nor active. The check is cleared
            // under m_Updating so that CheckedChanged does not rebuild as well; the single
            // explicit rebuild then sees it unchecked and removes the provider.
            if (!m_ChkHeatmap.Checked && !m_HeatmapActive) return;

            m_Updating = true;
            try { m_ChkHeatmap.Checked = false; }
            finally { m_Updating = false; }

            RebuildHeatmap();
        }

        /// <summary>
        /// Tints the tool path with a blue-to-red colour ramp driven by how close each AXIS is to its
        /// OWN velocity / acceleration / jerk limit, at the quantity chosen in the chart.
        /// </summary>
        private void RebuildHeatmap()
        {
            // Nothing changes without a RenderManager. The heatmap needs at least two samples and
            // the check button on.
            RenderManager renderManager = m_Project?.RenderManager;
            if (renderManager == null) return;

            bool enable = m_ChkHeatmap.Checked && m_Result != null && m_Result.SampleCount >= 2;
            // Already off and not wanted, so no needless render rebuild.
            if (!enable && !m_HeatmapActive) return;

            try
            {
                if (enable)
                {
                    // The magnitudes are computed before the provider is installed, so the first
                    // callbacks already read the ratios for the current quantity.
                    m_HeatmapMagnitude = ResultantMagnitude(GetQuantity());
                    renderManager.MoveColorProvider = HeatmapColors;
                }
                else
                {
                    renderManager.MoveColorProvider = null;
                    m_HeatmapMagnitude = null;
                }
                // The flag follows the provider that was just set; a failure here or in the render
                // update is logged at error level.
                m_HeatmapActive = enable;

                // UpdateRenderEntities rebuilds the path entities, which calls the provider for
                // each move; RefreshScene then regenerates and redraws.
                renderManager.UpdateRenderEntities();
                RefreshScene();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Toolpath dynamics: failed to update the tool path heatmap.");
            }
        }

        /// <summary>
        /// Regenerates the root entities and repaints; a failure is only logged at debug level.
        /// </summary>
        private void RefreshScene()
        {
            if (m_Viewport == null) return;
            try
            {
                m_Viewport.RootBlock.Entities.Regen();
                m_Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Toolpath dynamics: scene regeneration after the heatmap change failed.");
            }
        }

        /// <summary>
        /// MoveColorProvider: maps each simulated polyline vertex of a move to a colour via the
        /// analysed magnitude, resampled along arc length (progress matching, like a progress bar).
        /// </summary>
        private Color[] HeatmapColors(ACAMMove move, Point3D[] points)
        {
            // Both fields are read once, so a whole call works on one result and magnitude pair.
            // Null is returned when there is nothing to map or the move has no sample range.
            ToolpathDynamicsResult result = m_Result;
            double[] magnitude = m_HeatmapMagnitude;
            if (result == null || magnitude == null || points == null || points.Length == 0) return null;

            // from and to are both used as valid sample indexes below.
            if (!result.TryGetSampleRange(move, out int from, out int to)) return null;

            // Total polyline length, used to turn each vertex into a 0..1 fraction along the move.
            double totalLength = 0.0;
            for (int k = 1; k < points.Length; k++) totalLength += points[k - 1].DistanceTo(points[k]);

            var colors = new Color[points.Length];
            double cursor = 0.0;
            int sample = from;

            // sample only moves forward, to the first sample whose MoveParam is at least u (capped
            // at to), and the previous sample is taken when it is closer. Example: MoveParam 0.0,
            // 0.4, 0.8, 1.0 with u = 0.5 stops at 0.8, but 0.4 is 0.1 away against 0.3, so 0.4 is
            // used.
            for (int k = 0; k < points.Length; k++)
            {
                if (k > 0) cursor += points[k - 1].DistanceTo(points[k]);

                // A polyline of zero length gives u = 0 for every vertex, so every vertex takes
                // the colour of sample from.
                double u = totalLength > 1e-9 ? cursor / totalLength : 0.0;
                while (sample < to && result.MoveParam[sample] < u) sample++;
                int idx = sample;
                if (idx > from && Math.Abs(result.MoveParam[idx - 1] - u) < Math.Abs(result.MoveParam[idx] - u)) idx--;

                // Ratios above 1 are capped, so any overshoot shows as full red.
                colors[k] = Heat(Math.Min(1.0, magnitude[idx]));
            }
            return colors;
        }

        /// <summary>
        /// Resultant per-sample magnitude normalised by each axis' OWN limit, then reduced to the
        /// maximum over the axes: a value of 1.0 means that axis is at its limit.
        /// Axes without a limit are skipped.
        /// </summary>
        private double[] ResultantMagnitude(ChartQuantity quantity)
        {
            // Per sample, the largest |value| / limit over the axes; values and limits are both
            // raw, without ToDisplay. Example: X 3000 against 5000 gives 0.6, and Y 4500 against
            // 5000 gives 0.9, so the sample gets 0.9. The analysed axis limits are used here, not
            // the grid overrides, and if every axis is skipped all samples stay 0 (blue).
            int n = m_Result.SampleCount;
            var magnitude = new double[n];

            foreach (AxisDynamicLimits axis in m_Result.Axes)
            {
                AxisDynamicsSeries series = m_Result.GetSeries(axis.Joint);
                if (series == null) continue;

                double[] values = QuantityValues(series, quantity);
                double limit = QuantityLimit(axis, quantity);
                if (limit <= 1e-9) continue;

                for (int i = 0; i < n; i++)
                {
                    double ratio = Math.Abs(values[i]) / limit;
                    if (ratio > magnitude[i]) magnitude[i] = ratio;
                }
            }
            return magnitude;
        }

        /// <summary>
        /// Any value other than Velocity or Jerk selects MaxAcceleration.
        /// </summary>
        private static double QuantityLimit(AxisDynamicLimits axis, ChartQuantity q)
        {
            switch (q)
            {
                case ChartQuantity.Velocity: return axis.MaxVelocity;
                case ChartQuantity.Jerk: return axis.MaxJerk;
                default: return axis.MaxAcceleration;
            }
        }

        /// <summary>Colour ramp: blue → cyan → green → yellow → red.</summary>
        private static Color Heat(double t)
        {
            // Four linear segments over t in 0..1. Example: t = 0.6 gives r = 0.4, g = 1, b = 0,
            // so (102, 255, 0); t = 0.25 gives cyan (0, 255, 255), and t = 1 gives pure red.
            t = Math.Max(0.0, Math.Min(1.0, t));

            double r, g, b;
            if (t < 0.25) { r = 0.0; g = t / 0.25; b = 1.0; }
            else if (t < 0.5) { r = 0.0; g = 1.0; b = 1.0 - ((t - 0.25) / 0.25); }
            else if (t < 0.75) { r = (t - 0.5) / 0.25; g = 1.0; b = 0.0; }
            else { r = 1.0; g = 1.0 - ((t - 0.75) / 0.25); b = 0.0; }

            return Color.FromArgb(Clamp255(r), Clamp255(g), Clamp255(b));
        }

        /// <summary>
        /// Scales 0..1 to 0..255 with rounding, clamping values outside the range.
        /// </summary>
        private static int Clamp255(double v)
        {
            return (int)Math.Max(0.0, Math.Min(255.0, Math.Round(v * 255.0)));
        }

        #endregion

        /// <summary>
        /// The combo index is cast straight to the enum, so the combo items must stay in
        /// ChartQuantity order; no selection (-1) falls back to Acceleration.
        /// </summary>
        private ChartQuantity GetQuantity()
        {
            int i = m_CboQuantity.SelectedIndex;
            return i >= 0 ? (ChartQuantity)i : ChartQuantity.Acceleration;
        }

        /// <summary>
        /// The same cast as GetQuantity: the items must stay in ChartXAxis order, and -1 falls back
        /// to Time.
        /// </summary>
        private ChartXAxis GetXAxis()
        {
            int i = m_CboXAxis.SelectedIndex;
            return i >= 0 ? (ChartXAxis)i : ChartXAxis.Time;
        }

        /// <summary>
        /// Removes the highlight and unsubscribes from the project, including the heatmap provider,
        /// when the window handle goes, so project events no longer reach a control without a
        /// handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            ClearHighlight();
            DetachFromProject();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region designer

        /// <summary>
        /// Texts, sizes and the combo items are loaded from the resources; the combo items are
        /// added in order, and that order is what GetQuantity and GetXAxis cast to their enums.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UcToolpathDynamics));
            m_ChkHeatmap = new DevExpress.XtraEditors.CheckButton();
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            m_TabCurves = new DevExpress.XtraTab.XtraTabPage();
            m_Chart = new DevExpress.XtraCharts.ChartControl();
            m_Range = new DevExpress.XtraEditors.RangeControl();
            m_TabHotspots = new DevExpress.XtraTab.XtraTabPage();
            m_GridHotspots = new DevExpress.XtraGrid.GridControl();
            m_ViewHotspots = new DevExpress.XtraGrid.Views.Grid.GridView();
            m_ColHotspotAxis = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColHotspotQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColHotspotValue = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColHotspotLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColHotspotPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColHotspotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColHotspotArcLength = new DevExpress.XtraGrid.Columns.GridColumn();
            m_TabAxes = new DevExpress.XtraTab.XtraTabPage();
            m_GridAxes = new DevExpress.XtraGrid.GridControl();
            m_ViewAxes = new DevExpress.XtraGrid.Views.Grid.GridView();
            m_ColAxisName = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisMaxVelocity = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisMaxAccel = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisMaxJerk = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisOverrideVelocity = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisOverrideAccel = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ColAxisOverrideJerk = new DevExpress.XtraGrid.Columns.GridColumn();
            m_CboQuantity = new DevExpress.XtraEditors.ComboBoxEdit();
            m_CboXAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            m_BtnAnalyze = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIXAxis = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LblSummary = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((ISupportInitialize)m_TabControl).BeginInit();
            m_TabControl.SuspendLayout();
            m_TabCurves.SuspendLayout();
            ((ISupportInitialize)m_Chart).BeginInit();
            ((ISupportInitialize)m_Range).BeginInit();
            m_TabHotspots.SuspendLayout();
            ((ISupportInitialize)m_GridHotspots).BeginInit();
            ((ISupportInitialize)m_ViewHotspots).BeginInit();
            m_TabAxes.SuspendLayout();
            ((ISupportInitialize)m_GridAxes).BeginInit();
            ((ISupportInitialize)m_ViewAxes).BeginInit();
            ((ISupportInitialize)m_CboQuantity.Properties).BeginInit();
            ((ISupportInitialize)m_CboXAxis.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)m_LCIXAxis).BeginInit();
            ((ISupportInitialize)m_LCIQuantity).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)m_LblSummary).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // m_ChkHeatmap
            // 
            resources.ApplyResources(m_ChkHeatmap, "m_ChkHeatmap");
            m_ChkHeatmap.Name = "m_ChkHeatmap";
            m_ChkHeatmap.StyleController = m_LayoutControl;
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_ChkHeatmap);
            m_LayoutControl.Controls.Add(m_TabControl);
            m_LayoutControl.Controls.Add(m_CboQuantity);
            m_LayoutControl.Controls.Add(m_CboXAxis);
            m_LayoutControl.Controls.Add(m_BtnAnalyze);
            resources.ApplyResources(m_LayoutControl, "m_LayoutControl");
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LayoutControl.Root = Root;
            // 
            // m_TabControl
            // 
            resources.ApplyResources(m_TabControl, "m_TabControl");
            m_TabControl.Name = "m_TabControl";
            m_TabControl.SelectedTabPage = m_TabCurves;
            m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { m_TabCurves, m_TabHotspots, m_TabAxes });
            // 
            // m_TabCurves
            // 
            m_TabCurves.Controls.Add(m_Chart);
            m_TabCurves.Controls.Add(m_Range);
            m_TabCurves.Name = "m_TabCurves";
            resources.ApplyResources(m_TabCurves, "m_TabCurves");
            // 
            // m_Chart
            // 
            resources.ApplyResources(m_Chart, "m_Chart");
            m_Chart.Name = "m_Chart";
            m_Chart.SeriesSerializable = new Series[0];
            // 
            // m_Range
            // 
            resources.ApplyResources(m_Range, "m_Range");
            m_Range.Name = "m_Range";
            // 
            // m_TabHotspots
            // 
            m_TabHotspots.Controls.Add(m_GridHotspots);
            m_TabHotspots.Name = "m_TabHotspots";
            resources.ApplyResources(m_TabHotspots, "m_TabHotspots");
            // 
            // m_GridHotspots
            // 
            resources.ApplyResources(m_GridHotspots, "m_GridHotspots");
            m_GridHotspots.MainView = m_ViewHotspots;
            m_GridHotspots.Name = "m_GridHotspots";
            m_GridHotspots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { m_ViewHotspots });
            // 
            // m_ViewHotspots
            // 
            m_ViewHotspots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                m_ColHotspotAxis, m_ColHotspotQuantity, m_ColHotspotValue, m_ColHotspotLimit,
                m_ColHotspotPercent, m_ColHotspotTime, m_ColHotspotArcLength });
            m_ViewHotspots.GridControl = m_GridHotspots;
            m_ViewHotspots.Name = "m_ViewHotspots";
            m_ViewHotspots.OptionsBehavior.Editable = false;
            m_ViewHotspots.OptionsView.ColumnAutoWidth = false;
            m_ViewHotspots.OptionsView.ShowGroupPanel = false;
            // 
            // m_ColHotspotAxis
            // 
            m_ColHotspotAxis.FieldName = "AxisName";
            resources.ApplyResources(m_ColHotspotAxis, "m_ColHotspotAxis");
            m_ColHotspotAxis.Name = "m_ColHotspotAxis";
            m_ColHotspotAxis.OptionsColumn.AllowEdit = false;
            m_ColHotspotAxis.OptionsColumn.ReadOnly = true;
            // 
            // m_ColHotspotQuantity
            // 
            m_ColHotspotQuantity.FieldName = "Quantity";
            resources.ApplyResources(m_ColHotspotQuantity, "m_ColHotspotQuantity");
            m_ColHotspotQuantity.Name = "m_ColHotspotQuantity";
            m_ColHotspotQuantity.OptionsColumn.AllowEdit = false;
            m_ColHotspotQuantity.OptionsColumn.ReadOnly = true;
            // 
            // m_ColHotspotValue
            // 
            m_ColHotspotValue.FieldName = "Value";
            resources.ApplyResources(m_ColHotspotValue, "m_ColHotspotValue");
            m_ColHotspotValue.Name = "m_ColHotspotValue";
            m_ColHotspotValue.OptionsColumn.AllowEdit = false;
            m_ColHotspotValue.OptionsColumn.ReadOnly = true;
            // 
            // m_ColHotspotLimit
            // 
            m_ColHotspotLimit.FieldName = "Limit";
            resources.ApplyResources(m_ColHotspotLimit, "m_ColHotspotLimit");
            m_ColHotspotLimit.Name = "m_ColHotspotLimit";
            m_ColHotspotLimit.OptionsColumn.AllowEdit = false;
            m_ColHotspotLimit.OptionsColumn.ReadOnly = true;
            // 
            // m_ColHotspotPercent
            // 
            m_ColHotspotPercent.FieldName = "Percent";
            resources.ApplyResources(m_ColHotspotPercent, "m_ColHotspotPercent");
            m_ColHotspotPercent.Name = "m_ColHotspotPercent";
            m_ColHotspotPercent.OptionsColumn.AllowEdit = false;
            m_ColHotspotPercent.OptionsColumn.ReadOnly = true;
            // 
            // m_ColHotspotTime
            // 
            m_ColHotspotTime.FieldName = "Time";
            resources.ApplyResources(m_ColHotspotTime, "m_ColHotspotTime");
            m_ColHotspotTime.Name = "m_ColHotspotTime";
            m_ColHotspotTime.OptionsColumn.AllowEdit = false;
            m_ColHotspotTime.OptionsColumn.ReadOnly = true;
            // 
            // m_ColHotspotArcLength
            // 
            m_ColHotspotArcLength.FieldName = "ArcLength";
            resources.ApplyResources(m_ColHotspotArcLength, "m_ColHotspotArcLength");
            m_ColHotspotArcLength.Name = "m_ColHotspotArcLength";
            m_ColHotspotArcLength.OptionsColumn.AllowEdit = false;
            m_ColHotspotArcLength.OptionsColumn.ReadOnly = true;
            // 
            // m_TabAxes
            // 
            m_TabAxes.Controls.Add(m_GridAxes);
            m_TabAxes.Name = "m_TabAxes";
            resources.ApplyResources(m_TabAxes, "m_TabAxes");
            // 
            // m_GridAxes
            // 
            resources.ApplyResources(m_GridAxes, "m_GridAxes");
            m_GridAxes.MainView = m_ViewAxes;
            m_GridAxes.Name = "m_GridAxes";
            m_GridAxes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { m_ViewAxes });
            // 
            // m_ViewAxes
            // 
            m_ViewAxes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                m_ColAxisName, m_ColAxisUnit, m_ColAxisMaxVelocity, m_ColAxisMaxAccel, m_ColAxisMaxJerk,
                m_ColAxisOverrideVelocity, m_ColAxisOverrideAccel, m_ColAxisOverrideJerk });
            m_ViewAxes.GridControl = m_GridAxes;
            m_ViewAxes.Name = "m_ViewAxes";
            m_ViewAxes.OptionsView.ColumnAutoWidth = false;
            m_ViewAxes.OptionsView.ShowGroupPanel = false;
            // 
            // m_ColAxisName
            // 
            m_ColAxisName.FieldName = "Name";
            resources.ApplyResources(m_ColAxisName, "m_ColAxisName");
            m_ColAxisName.Name = "m_ColAxisName";
            m_ColAxisName.OptionsColumn.AllowEdit = false;
            m_ColAxisName.OptionsColumn.ReadOnly = true;
            // 
            // m_ColAxisUnit
            // 
            m_ColAxisUnit.FieldName = "Unit";
            resources.ApplyResources(m_ColAxisUnit, "m_ColAxisUnit");
            m_ColAxisUnit.Name = "m_ColAxisUnit";
            m_ColAxisUnit.OptionsColumn.AllowEdit = false;
            m_ColAxisUnit.OptionsColumn.ReadOnly = true;
            // 
            // m_ColAxisMaxVelocity
            // 
            m_ColAxisMaxVelocity.FieldName = "MaxVelocity";
            resources.ApplyResources(m_ColAxisMaxVelocity, "m_ColAxisMaxVelocity");
            m_ColAxisMaxVelocity.Name = "m_ColAxisMaxVelocity";
            m_ColAxisMaxVelocity.OptionsColumn.AllowEdit = false;
            m_ColAxisMaxVelocity.OptionsColumn.ReadOnly = true;
            // 
            // m_ColAxisMaxAccel
            // 
            m_ColAxisMaxAccel.FieldName = "MaxAccel";
            resources.ApplyResources(m_ColAxisMaxAccel, "m_ColAxisMaxAccel");
            m_ColAxisMaxAccel.Name = "m_ColAxisMaxAccel";
            m_ColAxisMaxAccel.OptionsColumn.AllowEdit = false;
            m_ColAxisMaxAccel.OptionsColumn.ReadOnly = true;
            // 
            // m_ColAxisMaxJerk
            // 
            m_ColAxisMaxJerk.FieldName = "MaxJerk";
            resources.ApplyResources(m_ColAxisMaxJerk, "m_ColAxisMaxJerk");
            m_ColAxisMaxJerk.Name = "m_ColAxisMaxJerk";
            m_ColAxisMaxJerk.OptionsColumn.AllowEdit = false;
            m_ColAxisMaxJerk.OptionsColumn.ReadOnly = true;
            // 
            // m_ColAxisOverrideVelocity
            // 
            m_ColAxisOverrideVelocity.FieldName = "OverrideMaxVelocity";
            resources.ApplyResources(m_ColAxisOverrideVelocity, "m_ColAxisOverrideVelocity");
            m_ColAxisOverrideVelocity.Name = "m_ColAxisOverrideVelocity";
            // 
            // m_ColAxisOverrideAccel
            // 
            m_ColAxisOverrideAccel.FieldName = "OverrideMaxAccel";
            resources.ApplyResources(m_ColAxisOverrideAccel, "m_ColAxisOverrideAccel");
            m_ColAxisOverrideAccel.Name = "m_ColAxisOverrideAccel";
            // 
            // m_ColAxisOverrideJerk
            // 
            m_ColAxisOverrideJerk.FieldName = "OverrideMaxJerk";
            resources.ApplyResources(m_ColAxisOverrideJerk, "m_ColAxisOverrideJerk");
            m_ColAxisOverrideJerk.Name = "m_ColAxisOverrideJerk";
            // 
            // m_CboQuantity
            // 
            resources.ApplyResources(m_CboQuantity, "m_CboQuantity");
            m_CboQuantity.Name = "m_CboQuantity";
            m_CboQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_CboQuantity.Properties.Buttons")) });
            m_CboQuantity.Properties.Items.AddRange(new object[] {
                resources.GetString("m_CboQuantity.Properties.Items"),
                resources.GetString("m_CboQuantity.Properties.Items1"),
                resources.GetString("m_CboQuantity.Properties.Items2") });
            m_CboQuantity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_CboQuantity.StyleController = m_LayoutControl;
            // 
            // m_CboXAxis
            // 
            resources.ApplyResources(m_CboXAxis, "m_CboXAxis");
            m_CboXAxis.Name = "m_CboXAxis";
            m_CboXAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_CboXAxis.Properties.Buttons")) });
            m_CboXAxis.Properties.Items.AddRange(new object[] {
                resources.GetString("m_CboXAxis.Properties.Items"),
                resources.GetString("m_CboXAxis.Properties.Items1") });
            m_CboXAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_CboXAxis.StyleController = m_LayoutControl;
            // 
            // m_BtnAnalyze
            // 
            resources.ApplyResources(m_BtnAnalyze, "m_BtnAnalyze");
            m_BtnAnalyze.Name = "m_BtnAnalyze";
            m_BtnAnalyze.StyleController = m_LayoutControl;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1, layoutControlItem2, m_LCIXAxis, m_LCIQuantity,
                layoutControlItem3, emptySpaceItem1, m_LblSummary, emptySpaceItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(831, 421);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_TabControl;
            layoutControlItem1.Location = new Point(0, 43);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(831, 378);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = m_BtnAnalyze;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(124, 26);
            layoutControlItem2.TextVisible = false;
            // 
            // m_LCIXAxis
            // 
            m_LCIXAxis.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            m_LCIXAxis.Control = m_CboXAxis;
            m_LCIXAxis.Location = new Point(124, 0);
            m_LCIXAxis.Name = "m_LCIXAxis";
            m_LCIXAxis.Size = new Size(188, 26);
            resources.ApplyResources(m_LCIXAxis, "m_LCIXAxis");
            m_LCIXAxis.TextSize = new Size(42, 13);
            // 
            // m_LCIQuantity
            // 
            m_LCIQuantity.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            m_LCIQuantity.Control = m_CboQuantity;
            m_LCIQuantity.Location = new Point(312, 0);
            m_LCIQuantity.Name = "m_LCIQuantity";
            m_LCIQuantity.Size = new Size(218, 26);
            resources.ApplyResources(m_LCIQuantity, "m_LCIQuantity");
            m_LCIQuantity.TextSize = new Size(42, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = m_ChkHeatmap;
            layoutControlItem3.Location = new Point(530, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(124, 26);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(654, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(177, 26);
            // 
            // m_LblSummary
            // 
            m_LblSummary.Location = new Point(0, 26);
            m_LblSummary.Name = "m_LblSummary";
            m_LblSummary.Size = new Size(490, 17);
            resources.ApplyResources(m_LblSummary, "m_LblSummary");
            m_LblSummary.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            m_LblSummary.TextSize = new Size(3, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(490, 26);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(341, 17);
            // 
            // UcToolpathDynamics
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(m_LayoutControl);
            Name = "UcToolpathDynamics";
            ((ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((ISupportInitialize)m_TabControl).EndInit();
            m_TabControl.ResumeLayout(false);
            m_TabCurves.ResumeLayout(false);
            ((ISupportInitialize)m_Chart).EndInit();
            ((ISupportInitialize)m_Range).EndInit();
            m_TabHotspots.ResumeLayout(false);
            ((ISupportInitialize)m_GridHotspots).EndInit();
            ((ISupportInitialize)m_ViewHotspots).EndInit();
            m_TabAxes.ResumeLayout(false);
            ((ISupportInitialize)m_GridAxes).EndInit();
            ((ISupportInitialize)m_ViewAxes).EndInit();
            ((ISupportInitialize)m_CboQuantity.Properties).EndInit();
            ((ISupportInitialize)m_CboXAxis.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)m_LCIXAxis).EndInit();
            ((ISupportInitialize)m_LCIQuantity).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)m_LblSummary).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Values equal the quantity combo indexes, in this order.
        /// </summary>
        private enum ChartQuantity
        {
            Velocity,
            Acceleration,
            Jerk,
        }

        /// <summary>
        /// Values equal the x-axis combo indexes, in this order.
        /// </summary>
        private enum ChartXAxis
        {
            Time,
            ArcLength,
        }
    }
}
