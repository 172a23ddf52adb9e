/*
 * An interactive command that edits point clouds. The user picks point cloud bodies. Each one is
 * hidden and replaced in the viewport by an editor preview whose points can be selected by
 * picking, by a luminance range, or by distance from a work plane. OnStart either restores the
 * bodies, plane and point indices stored in the definition or starts body picking, whose finish
 * builds and starts the editors. A step field sends editor selection events either to ordinary
 * point selection, to building a plane from three picked point means, or to measuring a plane
 * distance. Accepting writes the bodies, point indices and plane settings into the definition, and
 * Cleanup undoes the viewport changes on accept and on a final cancel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// A command that edits the points of point clouds
    /// </summary>
    public class PointCloudEditCommand
        : AModelFeatureCommand<PointCloudEditFeature, PointCloudEditDefinition>
    {
        /// <summary>
        /// Second sequence, for picking an existing work plane feature; its viewport is assigned in
        /// OnStart.
        /// </summary>
        private SelectionSequence m_PlaneSelectionSequence;
        private ModelFeatureSelectionStep m_PlaneSelectionStep;

        /// <summary>
        /// Action mode requested for point picking, kept apart from the viewport so it can be
        /// reapplied after temporary switches to None.
        /// </summary>
        private devDept.Eyeshot.actionType m_SelectionMode;
        /// <summary>
        /// Pick box size captured in OnStart and put back by Cleanup.
        /// </summary>
        private int m_OldPickBoxSize;

        /// <summary>
        /// Decides what a point pick means in Pce_SelectionChanged; Default means picks are plain
        /// point selections.
        /// </summary>
        private CommandStep m_Step;

        /// <summary>
        /// One editor per selected point cloud, in body selection order, so list positions match
        /// the arrays in Definition.SelectedPoints; null until editors are built.
        /// </summary>
        private List<PointCloudEditor> m_ActiveEditors;
        /// <summary>
        /// Means of the picked point groups gathered while a plane is defined from three picks;
        /// created anew by StartWorkplaneSelection.
        /// </summary>
        private List<Point3D> m_WorkplanePoints;
        /// <summary>
        /// Plane used for distance selection, taken from a chosen WorkPlaneFeature or built from
        /// three picks; null while none is set.
        /// </summary>
        private devDept.Geometry.Plane m_Workplane;
        private double m_WorkplaneDistance;
        /// <summary>
        /// Last invert flag given to SelectPointsByPlaneDistance or restored from the definition,
        /// written back on accept.
        /// </summary>
        private bool m_InvertPlaneSelection;

        /// <summary>
        /// Filter that lets only editors be selected; StartPointCloudEditors applies it and
        /// StopPointCloudEditors restores the prior selectable state.
        /// </summary>
        private SelectionFilter m_PointCloudEditorFilter;
        private SelectableState m_PointCloudEditorSelectableState;

        /// <summary>
        /// Constructor for the command
        /// </summary>
        public PointCloudEditCommand()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor for the command
        /// </summary>
        /// <param name="feature"></param>
        public PointCloudEditCommand(object feature)
            : base(feature, Resources.Resources.sEditPointCloud, typeof(PointCloudEditCommand).FullName, string.Empty)
        {
            // The UI provider creates the side control and the context form from these types.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(PointCloudEditSC),
                UseContextForm = true,
                ContextFormType = typeof(Controls.ContextMenus.frmCAD3DCommandDefault)
            };

            // The main sequence picks point cloud bodies, and its finish handler builds editors
            // for them.
            SelectionSequence = new SelectionSequence(
                new BodySelectionStep(BodyTypes.PointCloud, Resources.Resources.sSelectPointClouds, 0));
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            // Before the plane step starts, the editors are paused so picks reach features; on
            // accept the chosen plane becomes the split plane.
            m_PlaneSelectionStep = new ModelFeatureSelectionStep(typeof(WorkPlaneFeature), Resources.Resources.sSelectPlane, 1);
            m_PlaneSelectionStep.OnAccept += M_PlaneSelectionStep_OnAccept;
            m_PlaneSelectionStep.BeforeStart += M_PlaneSelectionStep_BeforeStart;
            m_PlaneSelectionSequence = new SelectionSequence(m_PlaneSelectionStep);
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public devDept.Eyeshot.actionType SelectionMode
        {
            get => m_SelectionMode;
            set
            {
                m_SelectionMode = value;
                // The mode is pushed to the viewport only while no modal selection runs, so a
                // running body or plane pick keeps its own mode; StartPointCloudEditors reapplies
                // the stored value later.
                if (SelectionSequence.State != InteractionStates.ModalSelection)
                {
                    Viewport.ActionMode = value;
                    if(Viewport.ActionMode == actionType.SelectByPolygon)
                    {
                        App.MainWindow.StatusBarText = Resources.Resources.sDefineSelectionPolygonPoints;
                    }
                }
            }
        }

        public int PickBoxSize
        {
            get => Viewport.PickBoxSize;
            set
            {
                Viewport.PickBoxSize = value;
                // Switching to None and back re-enters the current action mode after the size
                // change, outside modal selection.
                if (SelectionSequence.State != InteractionStates.ModalSelection)
                {
                    var oldMode = Viewport.ActionMode;
                    Viewport.ActionMode = actionType.None;
                    Viewport.ActionMode = oldMode;
                }
            }
        }

        /// <summary>
        /// Exposes the live editor list, which is null before editors are built.
        /// </summary>
        public List<PointCloudEditor> PointClouds => m_ActiveEditors;

        public bool HasWorkplane => m_Workplane != null;

        public double WorkplaneDistance
        {
            get => m_WorkplaneDistance;
            set
            {
                // Changes of 1e-4 or less are ignored and raise no event; for example, setting
                // 2.00005 while the value is 2.0 keeps 2.0.
                if (Math.Abs(m_WorkplaneDistance - value) > 1e-4)
                {
                    m_WorkplaneDistance = value;
                    PlaneDistanceChanged?.Invoke(this, EventArgs.Empty);
                }
            }

        }

        public SelectionSequence PlaneSelectionSequence => m_PlaneSelectionSequence;

        public event EventHandler PointCloudsChanged;
        public event EventHandler PlaneChanged;
        public event EventHandler PlaneDistanceChanged;

        /// <summary>
        /// Shows each source cloud again before its editor is disposed, then clears the selection
        /// and resets the selection mode. Setting PickBoxSize here also re-enters the action mode,
        /// which was just set to None.
        /// </summary>
        private void Cleanup()
        {
            Viewport.SelectionChanged -= Viewport_SelectionChanged;
            Viewport.ActionMode = actionType.None;
            PickBoxSize = m_OldPickBoxSize;
            ClearPreview();
            if (m_ActiveEditors != null)
            {
                foreach (PointCloudEditor pce in m_ActiveEditors)
                {
                    pce.SourceEntity.Visible = true;
                    pce.Dispose();
                }
                m_ActiveEditors.Clear();
            }
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.Default;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Accept is vetoed while a modal selection runs, and it completes that step instead.
            // It is also vetoed when there are no editors or while a plane or distance pick is
            // pending.
            if (SelectionSequence.State == InteractionStates.ModalSelection)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }
            if (m_ActiveEditors == null || m_ActiveEditors.Count == 0)
            {
                veto = true;
                return;
            }
            if (m_Step != CommandStep.Default)
            {
                veto = true;
                return;
            }

            BodySelectionStep step = SelectionSequence[0] as BodySelectionStep;

            // Body ids are stored in selection order, which is the order the editors follow.
            Definition.BodyIDs.SetData(from b in step.SelectedBodies select b.ID);

            List<int[]> selectedPoints = new List<int[]>();
            for (int i = 0; i < m_ActiveEditors.Count; i++)
            {
                selectedPoints.Add(m_ActiveEditors[i].GetSelectionIndices().ToArray());
            }

            // With a split plane, explicit indices are cleared and the plane, distance and invert
            // flag stored below describe the selection instead.
            if (Definition.SplitPlane.Feature == null)
            {
                Definition.SelectedPoints = new ObservableCollection<int[]>(selectedPoints);
            }
            else
            {
                Definition.SelectedPoints.Clear();
            }

            Definition.SplitPlaneDistance.Value = WorkplaneDistance;
            Definition.InvertSplitPlaneSelection.Value = m_InvertPlaneSelection;

            // Editors are disposed and source clouds shown again before the base accept runs.
            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel unwinds one level per call: a running modal selection, then a pending
            // three-point plane (dropping its gathered points and plane), then a pending distance
            // pick. Only a cancel with none of these pending reaches Cleanup.
            base.OnCancel(ref veto);
            if (veto) return;

            if (SelectionSequence.State == InteractionStates.ModalSelection)
            {
                SelectionSequence.Cancel();
                veto = true;
                return;
            }
            if (m_Step == CommandStep.SetWorkplane)
            {
                App.MainWindow.StatusBarText = "";
                m_WorkplanePoints.Clear();
                m_Workplane = null;
                m_Step = CommandStep.Default;
                veto = true;
                return;
            }
            if (m_Step == CommandStep.SetWorkplaneDistance)
            {
                App.MainWindow.StatusBarText = "";
                m_Step = CommandStep.Default;
                veto = true;
                return;
            }

            Cleanup();
        }

        protected override void OnStart()
        {
            // The command cannot run without a visible viewport, so it cancels at once.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // call base
            PrepareFeature(Resources.Resources.sEditPointCloud);

            m_PointCloudEditorFilter = new SelectionFilter();
            m_PointCloudEditorFilter.ValidEntityTypes.Add(typeof(PointCloudEditor));
            m_PointCloudEditorSelectableState = new SelectableState(Viewport);

            m_PlaneSelectionSequence.Viewport = Viewport;

            m_OldPickBoxSize = Viewport.PickBoxSize;

            // When an existing feature is edited, its plane, distance and invert flag are restored
            // and listeners are told the plane changed.
            if (Definition.SplitPlane.Feature != null)
            {
                m_PlaneSelectionStep.AddFeature(Definition.SplitPlane.Feature);
                m_Workplane = Definition.SplitPlane.Feature.Geometry;
                WorkplaneDistance = Definition.SplitPlaneDistance.Value;
                m_InvertPlaneSelection = Definition.InvertSplitPlaneSelection.Value;
                PlaneChanged?.Invoke(this, EventArgs.Empty);
            }
            // Stored bodies refill the body step and editors are built directly, without running
            // the selection sequence.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                BodySelectionStep step = SelectionSequence[0] as BodySelectionStep;

                foreach (string id in Definition.BodyIDs)
                {
                    step.AddBody(Model.Bodies[id]);
                }

                BuildEditors();
                PointCloudsChanged?.Invoke(this, EventArgs.Empty);
                StartPointCloudEditors();
                // Stored index arrays are matched to editors by position; any exception ends the
                // loop and is ignored, leaving later editors without a selection.
                try
                {
                    for (int i = 0; i < Definition.SelectedPoints.Count; i++)
                    {
                        m_ActiveEditors[i].SetSelectionIndices(Definition.SelectedPoints[i]);
                    }
                }
                catch
                {

                }
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            else
            {
                // New feature: body picking starts, and SelectionSequence_OnSequenceFinish builds
                // the editors.
                SelectionSequence.Start();
            }

            // Stays hooked for the whole command and is removed in Cleanup.
            Viewport.SelectionChanged += Viewport_SelectionChanged;
        }

        private void Viewport_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While a three-point plane is being defined, its own prompt is kept in the status
            // bar.
            if (m_Step != CommandStep.SetWorkplane)
            {
                App.UIManager.MainWindow.StatusBarText = StatusBarText ?? "";
            }

            // The scene is regenerated only when some editor reports that it needs it.
            if (Viewport.Entities.OfType<PointCloudEditor>().Any(pce => pce.NeedsRegen))
            {
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Editors are made inactive and unselectable so plane picks can reach work plane features
        /// instead of points.
        /// </summary>
        private void M_PlaneSelectionStep_BeforeStart(object sender, EventArgs e)
        {
            StopPointCloudEditors();
            Viewport.ActionMode = actionType.None;
        }

        private void M_PlaneSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Only the first selected feature counts; a pick that is not a WorkPlaneFeature leaves
            // everything unchanged.
            var plane = m_PlaneSelectionStep.SelectedFeatures.FirstOrDefault() as WorkPlaneFeature;
            if (plane == null) return;

            Definition.SplitPlane.Feature = plane;
            Definition.SplitPlaneDistance.Value = WorkplaneDistance;
            // Choosing a plane resets the invert flag, keeps the current distance and ends any
            // pending step.
            Definition.InvertSplitPlaneSelection.Value = false;
            m_InvertPlaneSelection = false;

            m_Workplane = plane.Geometry;
            m_Step = CommandStep.Default;

            m_WorkplanePoints?.Clear();

            Viewport.ActionMode = SelectionMode;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Points;

            PlaneChanged?.Invoke(this, EventArgs.Empty);
            StartPointCloudEditors();
        }

        /// <summary>
        /// Runs when body picking finishes: editors are built, listeners notified, then editors
        /// activated.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            BuildEditors();

            PointCloudsChanged?.Invoke(this, EventArgs.Empty);

            StartPointCloudEditors();
        }

        private void StartPointCloudEditors()
        {
            // A fresh SelectableState is taken on each start, so StopPointCloudEditors restores
            // what was selectable at this moment.
            m_PointCloudEditorSelectableState = new SelectableState(Viewport);
            m_PointCloudEditorSelectableState.ApplySelectable(m_PointCloudEditorFilter, SelectionFilterTypes.Points);

            foreach (PointCloudEditor pce in m_ActiveEditors)
            {
                pce.Active = true;
                pce.Selectable = true;
            }

            Viewport.ActionMode = SelectionMode;
            Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Points;
        }

        /// <summary>
        /// Expects editors to exist; it follows BuildEditors in every path shown.
        /// </summary>
        private void StopPointCloudEditors()
        {
            foreach (PointCloudEditor pce in m_ActiveEditors)
            {
                pce.Active = false;
                pce.Selectable = false;
            }
            m_PointCloudEditorSelectableState.RestoreOriginalState();
        }

        /// <summary>
        /// Replaces the editor list from the current body selection. Items that are neither
        /// FastPointCloud nor PointCloud are skipped. Each source is hidden behind its preview
        /// editor, which starts inactive until StartPointCloudEditors.
        /// </summary>
        private void BuildEditors()
        {
            m_ActiveEditors = new List<PointCloudEditor>();
            foreach (SelectedItem si in SelectionSequence[0].Selection)
            {
                PointCloudEditor pce = null;
                if (si.Item is FastPointCloud fpc)
                {
                    pce = new PointCloudEditor(fpc, Viewport, Color.Orange);
                }
                else if (si.Item is devDept.Eyeshot.Entities.PointCloud pc)
                {
                    pce = new PointCloudEditor(pc, Viewport, Color.Orange);
                }
                if (pce != null)
                {
                    pce.SourceEntity.Visible = false;
                    AddPreviewEntity(pce);
                    pce.Selectable = true;
                    pce.SelectionChanged += Pce_SelectionChanged;
                    pce.Active = false;
                    m_ActiveEditors.Add(pce);
                }
            }
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void Pce_SelectionChanged(object sender, EventArgs e)
        {
            // Each pick is reduced to the mean of the editor's selected points; for example,
            // (0,0,0), (2,0,0) and (1,3,0) give (1,1,0). An empty selection is ignored.
            if (m_Step == CommandStep.SetWorkplane)
            {
                var selectedPoints = (sender as PointCloudEditor).GetSelectedPoints();

                if (selectedPoints.Count == 0)
                {
                    return;
                }
                Point3D mean =
                    new Point3D(
                        selectedPoints.Average(p => p.X),
                        selectedPoints.Average(p => p.Y),
                        selectedPoints.Average(p => p.Z));

                m_WorkplanePoints.Add(mean);

                // The count of gathered means picks the next prompt; the third mean completes the
                // plane.
                switch (m_WorkplanePoints.Count)
                {
                    case 1:
                        App.MainWindow.StatusBarText = Resources.Resources.sSelectSecondPlanePoint;
                        break;
                    case 2:
                        App.MainWindow.StatusBarText = Resources.Resources.sSelectThirdPlanePoint;
                        break;
                    case 3:
                        App.MainWindow.StatusBarText = "";
                        // The plane passes through the frame root with the frame's Z axis as its
                        // normal, and the step returns to Default.
                        Frame frame = Frame.FromThreePoints(m_WorkplanePoints[0], m_WorkplanePoints[1], m_WorkplanePoints[2]);
                        m_Workplane = new devDept.Geometry.Plane(frame.Root, frame.Z);
                        m_Step = CommandStep.Default;
                        Viewport.ActionMode = actionType.None;
                        m_WorkplanePoints.Clear();

                        PlaneChanged?.Invoke(this, EventArgs.Empty);
                        break;
                }
            }
            else if (m_Step == CommandStep.SetWorkplaneDistance && m_Workplane != null)
            {
                var selectedPoints = (sender as PointCloudEditor).GetSelectedPoints();

                if (selectedPoints.Count == 0)
                {
                    return;
                }
                Point3D mean =
                    new Point3D(
                        selectedPoints.Average(p => p.X),
                        selectedPoints.Average(p => p.Y),
                        selectedPoints.Average(p => p.Z));

                Viewport.ActionMode = actionType.None;
                App.MainWindow.StatusBarText = "";
                m_Step = CommandStep.Default;

                WorkplaneDistance = Math.Abs(m_Workplane.DistanceTo(mean));
            }
        }

        /// <summary>
        /// Luminance selection is handed to each editor with the same bounds.
        /// </summary>
        internal void SelectPointsByLuminance(int minimum, int maximum)
        {
            foreach(PointCloudEditor pce in m_ActiveEditors)
            {
                pce.SelectPointsByLuminance(minimum, maximum);
            }
        }

        internal void StartWorkplaneSelection()
        {
            // Needs at least one selected cloud. The old plane, including the definition's split
            // plane, is dropped before new picks are gathered.
            if (SelectionSequence.First().Selection.Count < 1) return;
            App.MainWindow.StatusBarText = Resources.Resources.sSelectFirstPlanePoint;
            m_Step = CommandStep.SetWorkplane;
            m_WorkplanePoints = new List<Point3D>();
            m_Workplane = null;
            Definition.SplitPlane.Feature = null;

            // Single visible picks are used so each pick yields one group to average; the view
            // turns to Top and zooms to the clouds.
            SelectionMode = actionType.SelectVisibleByPick;

            Viewport.Focus();
            Viewport.SetView(viewType.Top);

            Viewport.ZoomFit(SelectionSequence.First().Selection.Select(s => s.Item).OfType<Entity>().ToList());
            Viewport.Invalidate();
        }

        internal void StartWorkplaneDistanceSelection()
        {
            // Needs both a selected cloud and an existing plane.
            if (SelectionSequence.First().Selection.Count < 1) return;

            if (m_Workplane == null) return;
            App.MainWindow.StatusBarText = Resources.Resources.sSelectPointForPlaneDistance;

            m_Step = CommandStep.SetWorkplaneDistance;

            SelectionMode = actionType.SelectVisibleByPick;

            Viewport.Focus();

            Viewport.ZoomFit(SelectionSequence.First().Selection.Select(s => s.Item).OfType<Entity>().ToList());
            Viewport.Invalidate();
        }

        /// <summary>
        /// Replaces every editor's selection with the points inside, or with invert outside, the
        /// slab around the plane.
        /// </summary>
        internal void SelectPointsByPlaneDistance(bool invert)
        {
            if (m_Workplane == null) return;
            m_InvertPlaneSelection = invert;

            foreach (PointCloudEditor pce in m_ActiveEditors)
            {
                pce.Unselect();
                List<int> selectionIndices = new List<int>();
                // PointArray holds flat x,y,z triples, so point k sits at 3k..3k+2 and its index
                // is i/3.
                for (int i = 0; i < pce.PointArray.Length; i += 3)
                {
                    Point3D p = new Point3D(pce.PointArray[i], pce.PointArray[i + 1], pce.PointArray[i + 2]);

                    // The test is strict: with distance 2, a point 1.5 away is selected, while one
                    // exactly 2.0 away is not, unless invert flips both.
                    if (invert ^ (Math.Abs(m_Workplane.DistanceTo(p)) < WorkplaneDistance))
                    {
                        selectionIndices.Add(i / 3);
                    }
                }
                pce.SetSelectionIndices(selectionIndices);
            }
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }
        /// <summary>
        /// Sub-steps that decide how editor selection changes are read.
        /// </summary>
        private enum CommandStep
        {
            Default,
            SetWorkplane,
            SetWorkplaneDistance
        }
    }
}
