/*
 * Sweeps profile curves along a rail curve into Brep entities. A command gathers the profile and
 * then the rail through a two-step selection, and a work unit builds the bodies. When the first
 * selection step finishes, it fills SelectedCurves; each later step replaces RailSegment.
 * Accepting starts a SweepWorkUnit with those curves. Its Work builds the Breps, and WorkComplete
 * adds them to the workspace.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.Commands.Modeling
{
    public class Sweep : AGeometry3DCommand
    {
        private SweepWorkUnit m_WorkUnit;
        /// <summary>
        /// The profile curves, filled by the first finished selection step.
        /// </summary>
        private List<ICurve> m_SelectedCurves;

        private ICurve m_SelectedRailSegment;

        public Sweep()
            : base(true, true, false, typeof(Sweep).Name, typeof(Sweep).FullName, typeof(Sweep).Name, string.Empty)
        {
            this.UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(UserControlSideSweep),
                UseCommandSideControl = true
            };

            // Two steps in order: step 0 picks the profile and step 1 picks the rail, each one
            // curve entity.
            this.SelectionSequence = new SelectionSequence(
                new List<ASelectionStep>
                {
                    new EntityByTypeSelection(
                        typeof(ICurve),
                        SelectionModes.OnlySingleEntity,
                        selectionFilterType.Entity,
                        Resources.Resources.sSelectProfile,
                        0),
                    new EntityByTypeSelection(
                        typeof(ICurve),
                        SelectionModes.OnlySingleEntity,
                        selectionFilterType.Entity,
                        Resources.Resources.sSelectRailCurve,
                        1)
                });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public double DraftAngle { get; set; }
        public double MeshTesselationTolerance { get; set; }

        public ICurve RailSegment
        {
            get => m_SelectedRailSegment;
            set
            {
                m_SelectedRailSegment = value;
                // UpdatePreview only clears the preview, so setting the rail removes any shown
                // preview.
                UpdatePreview();
            }
        }

        public List<ICurve> SelectedCurves
        {
            get => m_SelectedCurves;
            set
            {
                m_SelectedCurves = value;
                UpdatePreview();
            }
        }

        public int SelectedResultingObjectTypeIndex { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        /// <summary>
        /// True until the first step finishes. Within the shown code it is not set back, so every
        /// later finished step writes the rail.
        /// </summary>
        private bool IsProfileSelection = true;

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (IsProfileSelection)
            {
                // Creating the list through the setter clears the preview; the Adds that follow do
                // not.
                if (SelectedCurves == null) SelectedCurves = new List<ICurve>();

                foreach (var item in e.Step.Selection)
                {
                    var curve = item.Item as ICurve;
                    SelectedCurves.Add(curve);
                }
                IsProfileSelection = false;
            }
            else
            {
                // Takes only the first selected item. An item that is not a curve gives a null
                // rail.
                RailSegment = e.Step.Selection[0].Item as ICurve;
            }
        }

        private void StartWorkUnit()
        {
            ClearWorkUnit();

            // The failure message box uses the error caption and a format template for its text.
            m_WorkUnit = new SweepWorkUnit(this)
            {
                SweepCurves = m_SelectedCurves,
                RailCurve = m_SelectedRailSegment,
                ShowCancelButton = true,
                ShowMessageBoxOnFailure = true,
                MessageBoxCaption = Resources.Resources.sError,
                MessageBoxMessageTemplate = "Sweep failed: {0}"
            };
            m_WorkUnit.StartAsync();
        }

        private void UpdatePreview()
        {
            ClearPreview();
        }

        protected override void OnAccept(ref bool veto)
        {
            // Starts a build only when at least one profile curve exists; the veto is left
            // unchanged.
            if (m_SelectedCurves != null && m_SelectedCurves.Count > 0)
                StartWorkUnit();
        }

        protected override void OnCancel(ref bool veto)
        {
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }

    public class SweepWorkUnit : ACommandWorkUnit
    {
        public SweepWorkUnit(Sweep cmd)
            : base(cmd)
        {
        }

        public ICurve RailCurve { get; set; }
        public List<Entity> ResultEntities { get; set; }
        public List<Entity> ResultEntitiesToRemove { get; set; }
        public IList<ICurve> SweepCurves { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                ResultEntities = new List<Entity>();
                ResultEntitiesToRemove = new List<Entity>();

                // Joins profile curves whose ends meet within 0.01 into contours.
                var contours = Utility.GetConnectedCurves(SweepCurves, 0.01);
                // All contours must be closed for the solid path. A closed circle picked together
                // with an open arc sends both down the open path. With no contours, All is true
                // but nothing is added.
                if (contours.All(c => c.IsClosed))
                {
                    // Each closed contour becomes a region and is swept road-like along the rail
                    // at the app's modeling tolerance.
                    ResultEntities.AddRange(contours.Select(cc => new Region(cc).SweepAsBrep(RailCurve, LaserToolsApp.Instance.Settings.ModelingTolerance, sweepMethodType.roadLike)));
                }
                else
                {
                    // Open contours are swept as curves with the same method and tolerance.
                    ResultEntities.AddRange(contours.Select(cc => cc.SweepAsBrep(RailCurve, LaserToolsApp.Instance.Settings.ModelingTolerance, sweepMethodType.roadLike)));
                }

                foreach (var item in ResultEntities)
                {
                    item.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
                    item.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            // Removal runs before the new entities are added.
            foreach (Entity item in ResultEntitiesToRemove)
            {
                environment.Entities.Remove(item);
            }

            foreach (Entity item in ResultEntities)
            {
                environment.Entities.Add(item);
            }
        }
    }
}
