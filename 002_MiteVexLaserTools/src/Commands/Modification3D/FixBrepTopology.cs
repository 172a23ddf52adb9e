using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D {
    /// <summary>
    /// Repairs the topology of one selected Brep in a background work unit, then swaps in the
    /// repaired body.
    /// </summary>
    public class FixBrepTopology : AGeometry3DCommand {
        private FixBrepTopologyWorkUnit m_WorkUnit;

        public FixBrepTopology() : base(
            true, true, false, typeof(FixBrepTopology).Name, typeof(FixBrepTopology).FullName,
            typeof(FixBrepTopology).Name, string.Empty) {
            UIProvider = new UserControlBaseUICommand {
                Command = this,
                UseCommandSideControl = true,
                ContextFormType = typeof(Core.UI.DefaultCommandContextForm),
                SideControlType = typeof(UserControlSideBasicCommand)
            };

            SelectionSequence = new SelectionSequence(
                new List<ASelectionStep> {
                    new EntityByTypeSelection(typeof(Brep), Core.SelectionModes.Default, selectionFilterType.Entity,
                        Resources.Resources.sSelectBrep),
                });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        /// <summary>
        /// User interface provider for the command.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Add a point to the current command. This method is used when a new point is picked.
        /// </summary>
        /// <param name="x">X coordinate of the point.</param>
        /// <param name="y">Y coordinate of the point.</param>
        /// <param name="z">Z coordinate of the point.</param>
        public override void Add3DPoint(double x, double y, double z) {
        }

        protected override void OnAccept(ref bool veto) {
            Cleanup();
        }

        protected override void OnCancel(ref bool veto) {
            ClearWorkUnit();
            Cleanup();
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e) {
            // An empty pick is skipped; starting a new fix cancels any fix that is still running,
            // so only the latest selection produces a result.
            if (e.Step.Selection[0].Item != null) {
                ComputeTopologyFix(e.Step.Selection[0]);
            }
        }

        public void ComputeTopologyFix(SelectedItem item) {
            StartWorkUnit(item);
        }

        private void StartWorkUnit(SelectedItem item) {
            ClearWorkUnit();
            m_WorkUnit = new FixBrepTopologyWorkUnit(this) {
                InputBrep = item
            };
            m_WorkUnit.StartAsync();
        }

        /// <summary>
        /// The running unit is asked to cancel and then dropped, so a late finish from the old unit
        /// is no longer referenced here.
        /// </summary>
        private void ClearWorkUnit() {
            if (m_WorkUnit != null) {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        /// <summary>
        /// This method is called when the command is started.
        /// </summary>
        protected override void OnStart() {
            // With no visible viewport the command cancels itself and the selection sequence is
            // not started.
            if (Viewport == null || !Viewport.Visible) {
                Cancel(false);
                return;
            }

            SelectionSequence.Start();
        }

        /// <summary>
        /// Shared by Accept and Cancel: removes the preview entities, clears the selection and
        /// turns selection mode off.
        /// </summary>
        private void Cleanup() {
            if (m_PreviewEntities != null) {
                foreach (var entity in m_PreviewEntities) {
                    Viewport.Entities.Remove(entity);
                }

                m_PreviewEntities.Clear();
            }

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = Core.SelectionModes.None;
        }
    }
}
