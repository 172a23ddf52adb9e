/*
 * Command that picks one mesh and, on Accept, hands it to MeshLatticeWorkUnit together with the
 * lattice radius, spacing, mesh resolution and wall thickness held in its properties. The one-step
 * selection accepts only Mesh entities, and the step handler stores the pick. OnAccept returns
 * right after starting the unit, and the viewport change happens later in the unit's WorkComplete.
 * Cancel only cancels the selection.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshLightweighting : AGeometry3DCommand
    {
        /// <summary>
        /// At most one unit is kept; starting another cancels the previous one first.
        /// </summary>
        private MeshLatticeWorkUnit m_WorkUnit = null;
        private Mesh m_SelectedMesh;

        public MeshLightweighting() : base(true, true, false,
            typeof(MeshLightweighting).Name,
            typeof(MeshLightweighting).FullName,
            typeof(MeshLightweighting).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshLightweight),
                UseCommandSideControl = true
            };

            // Selection
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new EntityByTypeSelection(
                    typeof(Mesh),
                    SelectionModes.One, devDept.Eyeshot.selectionFilterType.Mesh,
                    Resources.Resources.sSelectMesh)
            });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }
        /// <summary>
        /// These values are copied into the work unit when it starts, so changing them after Accept
        /// does not affect a running job.
        /// </summary>
        public double LatticeRadius { get; set; }
        public double LatticeSpacing { get; set; }
        public int MeshResolution { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public double WallThickness { get; set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        void Cleanup()
        {
        }

        /// <summary>
        /// Cancels the running unit and drops the reference so a new one can be created.
        /// </summary>
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Handle the selection of the Mesh for lightweighting
            if (SelectionSequence.CurrentStepIndex == 0)
            {
                // Stores the first selected item of step 0, the single step, when it is a mesh.
                if (e.Step.Selection[0].Item is Mesh)
                {
                    m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                }
            }
        }

        void StartWorkUnit()
        {
            ClearWorkUnit();
            m_WorkUnit = new MeshLatticeWorkUnit(this);
            m_WorkUnit.InputMesh = m_SelectedMesh;
            m_WorkUnit.MeshResolution = MeshResolution;
            m_WorkUnit.WallThickness = WallThickness;
            m_WorkUnit.LatticeRadius = LatticeRadius;
            m_WorkUnit.LatticeSpacing = LatticeSpacing;
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            // With nothing selected, Accept starts no work and the viewport stays unchanged.
            if (m_SelectedMesh != null)
            {
                StartWorkUnit();
            }
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence.Cancel();
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }
}
