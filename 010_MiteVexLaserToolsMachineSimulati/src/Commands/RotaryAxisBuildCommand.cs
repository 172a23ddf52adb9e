/*
 * Interactive command in which the user picks a base face and then part faces; Apply then runs a
 * CalculateSurfacesWorkUnit in the background with the BuildHeight, BuildStep and Tolerance
 * settings. Initialise chains two single-face selection steps into a selection sequence and sets
 * up the side-control UI. OnStart attaches the sequence to the viewport, turns snapping off and
 * starts it. When the unit completes, its block references become CurrentResults and the first
 * group is shown. SetResultGroupVisible and SetResultEntityVisible then switch which group, and
 * which entity inside it, is visible.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class RotaryAxisBuildCommand : ACommand
    {
        #region Constructors

        public RotaryAxisBuildCommand()
            : base(true, true, false, typeof(RotaryAxisBuildCommand).Name,
                    typeof(RotaryAxisBuildCommand).FullName, typeof(RotaryAxisBuildCommand).Name, Resources.Resources.sCAMOperationLaserRotationalOperation)
        {
            this.Initialise();
        }

        #endregion

        #region Fields

        /// <summary>
        /// First selection step: one face, whose owner must be a Part.
        /// </summary>
        private ASelectionStep m_BaseFaceSelection;

        /// <summary>
        /// Second selection step, also in Single mode and also limited to faces owned by a Part.
        /// </summary>
        private ASelectionStep m_PartFacesSelection;


        /// <summary>
        /// Non-null while a unit is running, so Apply refuses to start another until OnWorkEnded
        /// sets it back to null.
        /// </summary>
        private AWorkUnitEx m_WorkUnit;
        protected List<ArrowSymbol> m_ArrowSymbols = new List<ArrowSymbol>();

        #endregion
        #region Object Properties

        /// <summary>
        /// BuildHeight, BuildStep and Tolerance are copied into the work unit when Apply starts, so
        /// later changes affect only the next run.
        /// </summary>
        public double BuildHeight { get; set; } = 10;

        public double BuildStep { get; set; } = 1;

        public double Tolerance { get; set; } = 0.01;

        #endregion

        #region Properties

        /// <summary>
        /// Block references from the last completed run, each shown or hidden as a whole group.
        /// Stays null until a run completes.
        /// </summary>
        public List<BlockReference> CurrentResults { get; private set; }

        /// <summary>
        /// True if the command has been modified since last update.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// True if the command has been modified and requires an update.
        /// </summary>
        public bool RequiresUpdate { get; set; }


        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Does nothing unless both selections hold a face and no unit is running. An interacting
        /// selection step is accepted before the selections are copied. The four handlers stay
        /// registered until OnWorkEnded removes them. IsDirty is cleared as soon as the run starts;
        /// failure or cancellation sets it again.
        /// </summary>
        public void Apply(bool final)
        {
            // check if a base face is selected
            if (this.m_BaseFaceSelection.Selection.Count == 0)
                return;

            if (this.m_PartFacesSelection.Selection.Count == 0)
                return;

            // Check if a work unit is running and return.
            if (this.m_WorkUnit is not null)
                return;

            // Accept any selections that are being edited.
            if (this.SelectionSequence.CurrentStep is not null && this.SelectionSequence.CurrentStep.State == InteractionStates.Interacting)
                this.SelectionSequence.CurrentStep.Accept();

            // create work unit
            this.m_WorkUnit = new CalculateSurfacesWorkUnit(this)
            {
                FacesBase=this.m_BaseFaceSelection.Selection.ConvertAll(sf => (SelectedFace)sf),
                FacesPart = this.m_PartFacesSelection.Selection.ConvertAll(sf => (SelectedFace)sf),
                Tolerance=this.Tolerance,
                BuildHeight= this.BuildHeight,
                BuildStep= this.BuildStep,
                ShowCancelButton = true
            };

            // register events
            this.m_WorkUnit.OnWorkCompleted += this.M_WorkUnit_OnWorkCompleted;
            this.m_WorkUnit.OnWorkFailed += this.M_WorkUnit_OnWorkFailed;
            this.m_WorkUnit.OnWorkCancelled += this.M_WorkUnit_OnWorkCancelled;
            this.m_WorkUnit.OnWorkEnded += this.M_WorkUnit_OnWorkEnded;

            // Start async execution of work unit.
            this.m_WorkUnit.StartAsync();

            // update IsDirty
            this.IsDirty = false;
        }
        /// <summary>
        /// Works inside the first visible result group. It shows only the entity at position idx in
        /// that group's block definition and hides the rest, while a negative idx shows all of
        /// them. For example, idx 2 leaves only the third entity visible, and an idx past the end
        /// hides all. Visibility is set on the block's own entities, not on the reference.
        /// </summary>
        public void SetResultEntityVisible(int idx)
        {
            if (CurrentResults == null)
                return;

            // Nothing changes when no group is visible, for example after SetResultGroupVisible
            // with an out-of-range index.
            var ent = CurrentResults.FirstOrDefault(ent => ent.Visible);
            if (ent is null)
                return;

            var block = Viewport.Blocks[ent.BlockName];

            int i=0;
            foreach (Entity e in block.Entities)
                e.Visible = idx < 0 || i++ == idx;

            // Regen rebuilds the entity graphics and Invalidate repaints, so the visibility
            // changes appear on screen.
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Shows only the group at idx and hides every other one. A negative or out-of-range idx
        /// therefore hides all groups.
        /// </summary>
        public void SetResultGroupVisible(int idx)
        {
            if (CurrentResults == null)
                return;

            for (int i = 0; i < CurrentResults.Count; i++)
                CurrentResults[i].Visible = i == idx;

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void Initialise()
        {
            // front end
            this.m_BaseFaceSelection = new AnyEntitySelection(SelectionModes.Single
                                    , SelectionFilterTypes.Face
                                    , Resources.Resources.sCAMSelectCylindricalBaseFace);

            this.m_BaseFaceSelection.ValidParentTypes.Add(typeof(Part));
            this.m_BaseFaceSelection.OnSelectionChanged += this.m_BaseFaceSelection_OnSelectionChanged;

            this.m_PartFacesSelection = new AnyEntitySelection(SelectionModes.Single
                                        , SelectionFilterTypes.Face
                                        , Resources.Resources.sCAMSelectPartFaces);

            this.m_PartFacesSelection.ValidParentTypes.Add(typeof(Part));
            this.m_PartFacesSelection.OnSelectionChanged += this.m_PartFacesSelection_OnSelectionChanged;


            // construct selection sequence
            this.SelectionSequence = new SelectionSequence(this.m_BaseFaceSelection, m_PartFacesSelection);

            // Setup UI provider
            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCRotaryAxisBuild),
                UseCommandSideControl = true
            };
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Any change to the base face selection marks the command dirty.
        /// </summary>
        private void m_BaseFaceSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.IsDirty = true;

            foreach (var sf in e.RemovedItems)
            {
            }
            foreach (var sf in e.AddedItems)
            {
            }
        }

        /// <summary>
        /// Any change to the part faces selection marks the command dirty.
        /// </summary>
        private void m_PartFacesSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.IsDirty = true;

            foreach (var sf in e.RemovedItems)
            {
            }
            foreach (var sf in e.AddedItems)
            {
            }
        }

        private void M_WorkUnit_OnWorkCancelled(object sender, devDept.WorkUnitEventArgs e)
        {
            this.IsDirty = true;
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            // The cast relies on the unit being the CalculateSurfacesWorkUnit created in Apply.
            // After success IsDirty stays as Apply left it.
            this.CurrentResults = (e.WorkUnit as CalculateSurfacesWorkUnit).ResultEntities;
            this.SetResultGroupVisible(0);
        }

        /// <summary>
        /// Removes all four handlers and clears m_WorkUnit, which lets Apply start a new run.
        /// </summary>
        private void M_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            // unregister events
            this.m_WorkUnit.OnWorkCompleted -= this.M_WorkUnit_OnWorkCompleted;
            this.m_WorkUnit.OnWorkFailed -= this.M_WorkUnit_OnWorkFailed;
            this.m_WorkUnit.OnWorkCancelled -= this.M_WorkUnit_OnWorkCancelled;
            this.m_WorkUnit.OnWorkEnded -= this.M_WorkUnit_OnWorkEnded;
            this.m_WorkUnit = null;
        }

        private void M_WorkUnit_OnWorkFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            this.IsDirty = true;
        }

        #endregion
        #region ACommand

        /// <summary>
        /// While a selection step is still interacting, an accept only confirms that step and
        /// vetoes accepting the command; a later accept then ends the command.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            // Accept any item being edited.
            if (this.SelectionSequence.CurrentStep is not null && this.SelectionSequence.CurrentStep.State == InteractionStates.Interacting)
            {
                this.SelectionSequence.CurrentStep.Accept();
                veto = true;
            }
        }

        /// <summary>
        /// While a selection step is interacting, a cancel only aborts that step and vetoes
        /// cancelling the command.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            // Cancel any item being edited.
            if (this.SelectionSequence.CurrentStep is not null && this.SelectionSequence.CurrentStep.State == InteractionStates.Interacting)
            {
                this.SelectionSequence.CurrentStep.Cancel();
                veto = true;
            }

        }

        /// <summary>
        /// A missing or hidden viewport cancels the command at once, before any selection is set
        /// up. Otherwise snapping and its marker are turned off and the sequence starts at the base
        /// face step.
        /// </summary>
        protected override void OnStart()
        {
            // check if viewport has been removed or hidden.
            if (this.Viewport is null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            // setup selection
            this.SelectionSequence.Viewport = this.Viewport;
            this.Viewport.DrawSnapPoint = false;
            this.Viewport.SnappingMgr.Mode = SnapModes.None;
            this.SelectionSequence.Start();
        }

        #endregion
    }
}
