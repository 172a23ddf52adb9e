/*
 * Interactive command that generates tube supports for a picked mesh. Finishing a non-empty
 * selection marks the command dirty. CreateTubeSupport, or accepting while dirty, removes the
 * previous result and starts a GraphTubeSupportWorkUnit with the current settings. When that unit
 * completes, its mesh becomes ResultMesh. The dirty flag is cleared only if the unit's input is
 * still the selected mesh. Only one unit is tracked at a time; starting another cancels and
 * detaches the old one, and cancelling the command removes the generated mesh.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshGraphTubeSupport : AGeometry3DCommand
    {
        /// <summary>
        /// Mesh taken from the last selection step whose first item was a Mesh.
        /// </summary>
        private Mesh m_SelectedMesh;
        /// <summary>
        /// The one tracked unit, or null when idle. Its completion handler is attached only while
        /// this field points to it.
        /// </summary>
        private GraphTubeSupportWorkUnit m_WorkUnit;

        public MeshGraphTubeSupport() : base(true, true, false, nameof(MeshGraphTubeSupport), typeof(MeshGraphTubeSupport).FullName, nameof(MeshGraphTubeSupport), string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshGraphTubeSupport),
                UseCommandSideControl = true
            };

            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.REPLACE, selectionFilterType.Face, Resources.Resources.sSelectMesh, 1)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        /// <summary>
        /// Settings in this group are read when a unit starts, so a change affects only the next
        /// run.
        /// </summary>
        public double BaseRadius { get; set; }
        public double CellSize { get; set; }
        /// <summary>
        /// Set when a non-empty selection finishes. Cleared when a run for the same mesh completes.
        /// CreateTubeSupport does nothing while it is false.
        /// </summary>
        public bool IsDirty { get; set; }
        public double OverhangAngle { get; set; }
        /// <summary>
        /// Latest generated support mesh. The work unit adds it to the viewport, and
        /// CreateTubeSupport or OnCancel remove it.
        /// </summary>
        public Mesh ResultMesh { get; private set; }
        public double SamplerCellSize { get; set; }
        public double TipRadius { get; set; }
        public int TransparencyValue { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }


        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void CreateTubeSupport()
        {
            // Accepts a pending selection step first. This can fire OnStepFinish and set IsDirty
            // before the check below.
            if (this.SelectionSequence.CurrentStep != null)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            if (!IsDirty)
            {
                return;
            }

            // Removes the previous support before regenerating, so at most one result from this
            // command stays on screen.
            if (ResultMesh != null)
            {
                Viewport.Entities.Remove(ResultMesh);
                ResultMesh = null;
            }
            if (m_SelectedMesh != null)
            {
                StartWorkUnit();
            }
        }

        private void Cleanup()
        {
        }

        /// <summary>
        /// Detaches the handler before cancelling, so a late completion of an abandoned unit cannot
        /// overwrite ResultMesh.
        /// </summary>
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            // Ignores completions from units that are no longer tracked.
            if (sender == m_WorkUnit)
            {
                if (m_WorkUnit.ResultMesh != null)
                {
                    ResultMesh = m_WorkUnit.ResultMesh;
                }
                // Captured before ClearWorkUnit sets the field to null.
                bool isCurrentMesh = m_WorkUnit.InputMesh == m_SelectedMesh;
                ClearWorkUnit();
                // If another mesh was picked during the run, IsDirty stays true, so the next
                // request regenerates.
                if (isCurrentMesh)
                {
                    IsDirty = false;
                }
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // An empty selection leaves both the mesh and the dirty flag unchanged.
            if (e.Step.Selection.Count == 0)
            {
                return;
            }

            if (SelectionSequence.CurrentStepIndex == 0)
            {
                if (e.Step.Selection[0].Item is Mesh)
                {
                    m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                }
            }

            // Any non-empty finished step marks the command dirty, even one whose item is not a
            // Mesh.
            IsDirty = true;
        }

        private void StartWorkUnit()
        {
            // Cancels any earlier unit so that only one generation is tracked.
            ClearWorkUnit();
            m_WorkUnit = new GraphTubeSupportWorkUnit(this)
            {
                InputMesh = m_SelectedMesh,
                OverhangAngle = this.OverhangAngle,
                CellSize = this.CellSize,
                BaseRadius = this.BaseRadius,
                TipRadius = this.TipRadius,
                SamplerCellSize = this.SamplerCellSize,
                TransparencyValue = this.TransparencyValue,
                ForceMinY = 0f,
                ShowMessageBoxOnFailure = true
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        /// <summary>
        /// Regeneration runs asynchronously; its mesh reaches the viewport when the unit completes,
        /// not before this method returns.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            // If there are changes to the tube support, regenerate it now
            if (IsDirty)
            {
                CreateTubeSupport();
            }
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            // Removes only the generated support; the source mesh is not touched.
            if (ResultMesh != null)
            {
                Viewport.Entities.Remove(ResultMesh);
            }
            Cleanup();
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }
}
