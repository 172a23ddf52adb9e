/*
 * Lets the user pick one Brep solid and repairs its topology in the background, putting the
 * repaired copy in place of the original. Finishing the single selection step starts a
 * HealBrepWorkUnit at once, with no separate accept needed. At most one work unit is kept:
 * starting a new one first requests cancellation of the previous one. OnStart starts the selection
 * only when the viewport exists and is visible. Accept and cancel both remove preview entities and
 * reset selection, but only cancel stops a running heal.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;
using Serilog;
using MiteVex.LaserTools;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class BrepHealer : AGeometry3DCommand
    {
        /// <summary>
        /// Current background heal job, or null when none is running or it has been cancelled.
        /// </summary>
        private HealBrepWorkUnit m_WorkUnit;

        public BrepHealer() : base(true, true, false, "FixBrepTopology", typeof(BrepHealer).FullName)
        {
            this.UIProvider = new UserControlBaseUICommand
            {
                Command = this, 
                UseCommandSideControl = true,
                ContextFormType = typeof(DefaultCommandContextForm),
                SideControlType = typeof(UserControlSideBasicCommand)
            };


            // One step that picks whole Brep entities, filtered to solids.
            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
                {
                    new EntityByTypeSelection(
                        typeof(Brep),
                        SelectionModes.Items,
                        selectionFilterType.Solids,
                        Resources.Resources.sSelectBrep)
                }
            );

            // The end of the selection step drives the whole command; the heal starts from this
            // handler.
            this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Picked points are ignored; this command reacts only to selection.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void ComputeTopologyFix(Brep brep)
        {
            StartWorkUnit(brep);
        }

        private void Cleanup()
        {
            // m_PreviewEntities is inherited; each entity is taken out of the viewport before the
            // list is emptied.
            if (this.m_PreviewEntities != null)
            {
                foreach (Entity e in this.m_PreviewEntities)
                {
                    this.Viewport.Entities.Remove(e);
                }

                this.m_PreviewEntities.Clear();
            }

            // Clears the selection and restores entity picking so the viewport is back in its
            // normal selection mode after the command ends.
            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = SelectionModes.Entities;
        }

        private void ClearWorkUnit()
        {
            if (this.m_WorkUnit != null)
            {
                // Cancellation is only requested; the reference is dropped at once, so a new job
                // can be stored while the old one winds down.
                this.m_WorkUnit.CancelAsync();
                this.m_WorkUnit = null;
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Only the first selected item is used; a null item or a non-Brep item ends the
            // handler without starting any work.
            var selItem = e.Step.Selection[0];
            if (selItem.Item == null)
            {
                return;
            }

            if (!(selItem.Item is Brep brep))
            {
                return;
            }

            this.ComputeTopologyFix(brep);
        }

        private void StartWorkUnit(Brep brep)
        {
            // Any earlier job is cancelled first, so two heals never write results for the same
            // command.
            ClearWorkUnit();

            m_WorkUnit = new HealBrepWorkUnit(this) { InputBrep = brep };
            m_WorkUnit.StartAsync();
        }

        /// <summary>
        /// Accept leaves a running heal job alone, unlike cancel.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            this.Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            ClearWorkUnit();
            this.Cleanup();
        }

        protected override void OnStart()
        {
            // With no viewport, or a hidden one, the command cancels itself and the selection
            // never starts.
            if ((this.Viewport == null) || (this.Viewport.Visible == false))
            {
                this.Cancel(false);
                return;
            }

            this.SelectionSequence.Start();
        }
    }
}
