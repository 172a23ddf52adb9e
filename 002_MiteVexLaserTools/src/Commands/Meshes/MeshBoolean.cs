/*
 * Runs a two-step mesh boolean: the user picks a base mesh and then a tool mesh, and a background
 * work unit combines them by union, difference or intersection. Each pick is stored and
 * highlighted. The setters raise the Dirty flag whenever an input or the mode changes, and
 * UpdateMesh starts work only while both inputs are set and Dirty is raised. MeshBooleanWorkUnit
 * converts copies of the inputs to solids in world space and builds result meshes in the base
 * mesh's local space. On completion the base mesh is replaced by the results and the tool mesh is
 * removed; when the unit ends, all state resets and selection restarts at the first step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Core.Selection;
using System.Data.SqlTypes;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using static MiteVex.LaserTools.Core.Collections.HighlightSet;
using System.ComponentModel;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Resources;




namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshBoolean : AGeometry3DCommand
    {
        public MeshBoolean() : base (
            true,
            true,
            false,
            typeof(MeshBoolean).Name,
            typeof(MeshBoolean).FullName,
            typeof(MeshBoolean).Name,
            string.Empty)
        {
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(MiteVex.LaserTools.UserControls.SideControls.SCMeshBoolean),
                UseCommandSideControl = true
            };


            SelectionSequence = new MiteVex.LaserTools.Core.Selection.SelectionSequence(new[]
            {
                // Select base mesh, then tool mesh, confirm
                new EntityByTypeSelection(typeof(devDept.Eyeshot.Entities.Mesh), Core.SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Standard, Resources.Resources.sSelectBaseMesh, 1),
                new EntityByTypeSelection(typeof(devDept.Eyeshot.Entities.Mesh), Core.SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Standard, Resources.Resources.sSelectToolMesh, 1),

            });
            // The two step handlers differ only in which property they fill; both move the
            // highlight to the latest pick, so the highlight set holds one item at a time.
            SelectionSequence[0].OnStop += MeshSelectStep_OnStop;
            SelectionSequence[1].OnStop += MeshSelectStep2_OnStop;
            // Validation runs before a pick is accepted, which is how the tool step rejects the
            // mesh already chosen as base.
            SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
            SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
            Dirty = new Flag(this);
            Working = new Flag(this);
        }
        /// <summary>
        /// The running unit, or null; ClearWorkUnit nulls it, and the completion handler compares
        /// its sender against it to ignore units that are no longer current.
        /// </summary>
        MeshBooleanWorkUnit m_WorkUnit;

        private HighlightSet m_SelectedMeshSet;

        private SelectedItem m_SelectedMesh1;

        private SelectedItem m_SelectedMesh2;

        private BooleanBodyMode m_BooleanMode;

        /// <summary>
        /// Created empty in OnStart; a candidate is vetoed when an entry here has equal parents and
        /// the same item.
        /// </summary>
        private List<SelectedItem> m_VetoItemCache = null;

        public Flag Dirty { get; private set; }
        public Flag Working { get; private set; }

        /// <summary>
        /// what kind of the boolean operations will be performed
        /// </summary>
        public BooleanBodyMode BooleanMode
        {
            get => m_BooleanMode; set
            {
                // Only a real change raises Dirty, so setting Union while Union is current does
                // not force a recompute, while switching from Union to Subtract does.
                if (value != m_BooleanMode)
                {
                    m_BooleanMode = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// The first input mesh
        /// </summary>
        public SelectedItem SelectedMesh1 { 
            get=> m_SelectedMesh1; 
            private set
            {
                if(value!=m_SelectedMesh1)
                {
                    m_SelectedMesh1 = value;
                    Dirty.Value = true;
                }
            } }
        /// <summary>
        /// The second input mesh
        /// </summary>
        public SelectedItem SelectedMesh2
        {
            get => m_SelectedMesh2; private set
            {
                if (value != m_SelectedMesh2)
                {
                    m_SelectedMesh2 = value;
                    Dirty.Value = true;
                }
            }
        }
        /// <summary>
        /// Set to the boolean command side control
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do
        }

        public void UpdateMesh()
        {
            // All three conditions are needed: a missing mesh leaves the work unit nothing to
            // combine, and a lowered Dirty means the current inputs have already been processed.
            if (SelectedMesh1 != null && SelectedMesh2 != null && Dirty)
            {
                StartWorkUnit();
            }
        }

        /// <summary>
        /// Called to clear resources when the command is finished
        /// </summary>
        private void Cleanup()
        {
          
            // Remove all selections
            SelectionSequence.Cancel();
            m_SelectedMeshSet.Clear();

        }

        private void MeshSelectStep_OnStop(object sender, EventArgs e)
        {
            var selectionStep = sender as ASelectionStep;
            // An empty step or a non-Mesh item leaves SelectedMesh1 and the highlight unchanged.
            if (selectionStep.Selection.Count > 0 && selectionStep.Selection[0].Item is Mesh mesh)
            {
                SelectedMesh1 = selectionStep.Selection[0];

                m_SelectedMeshSet.Clear();
                m_SelectedMeshSet.Add(selectionStep.Selection[0]);

                // Regen and Invalidate redraw the scene so the moved highlight shows.
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        private void MeshSelectStep2_OnStop(object sender, EventArgs e)
        {
            var selectionStep = sender as ASelectionStep;
            if (selectionStep.Selection.Count > 0 && selectionStep.Selection[0].Item is Mesh mesh)
            {
                SelectedMesh2 = selectionStep.Selection[0];

                m_SelectedMeshSet.Clear();
                m_SelectedMeshSet.Add(selectionStep.Selection[0]);

                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        private void SelectionSequence_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
         
        }

        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            foreach(var it in e.Items)
            {
                // Comparing against the stored picks stops the same mesh from being chosen as both
                // base and tool.
                if(it.Equals(SelectedMesh1) || it.Equals(SelectedMesh2))
                {
                    e.VetoItems.Add(it);
                    continue;
                }
                // A cached entry matches only when AreEqualParents holds and the item is the same
                // object reference.
                if(m_VetoItemCache.Any(vc => vc.AreEqualParents(it) && vc.Item == it.Item))
                {
                    e.VetoItems.Add(it);
                    continue;
                }
            }
        }

        /// <summary>
        /// Called by the base <see cref="CommandLibrary"/> when the user chooses to accept the command
        /// </summary>
        /// <param name="veto"></param>
        protected override void OnAccept(ref bool veto)
        {
            // Cleanup clears the selection steps and the highlight but leaves SelectedMesh1 and
            // SelectedMesh2 set, which is why the boolean can still run after it.
            Cleanup();

            // If nothing changed since the last run, only a redraw is needed.
            if (Dirty)
            {
                UpdateMesh();
            }
            else
            {
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Called by the base <see cref="CommandLibrary"/> when the use chooses to cancel the command
        /// </summary>
        /// <param name="veto"></param>
        protected override void OnCancel(ref bool veto)
        {
            // The work unit is dropped first, so its completion handler is detached and cannot
            // replace meshes after the user cancels.
            ClearWorkUnit();
            Cleanup();
            Viewport.Invalidate();
        }

        protected override void OnStart()
        {
            // The highlight set is built from the Viewport here; the step handlers and Cleanup use
            // it, so OnStart must run before them.
            m_SelectedMeshSet = new HighlightSet(Viewport);
            m_SelectedMeshSet.Color = Color.LightCoral;
            m_SelectedMeshSet.LineWidth = 4;

            m_VetoItemCache = new List<SelectedItem>();
           
            SelectionSequence.Start();
        }

        void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                // Handlers are detached before cancelling so a cancelled unit raises nothing back
                // into this command.
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
            Working.Value = false;
        }

        void StartWorkUnit()
        {
            // Any previous unit is cancelled first, so at most one runs; the inputs and mode are
            // assigned into the new unit, so later reassignments here do not alter a run in
            // progress.
            ClearWorkUnit();
            if (SelectedMesh1 == null || SelectedMesh2 == null) { return; }
            m_WorkUnit = new MeshBooleanWorkUnit(this)
            {
                Body1 = SelectedMesh1,
                Body2 = SelectedMesh2,
                BooleanMode = BooleanMode
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.StartAsync();
            Working.Value = true;
        }
        void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            // The command resets after a run: highlights and inputs are cleared, Dirty is lowered
            // after the null assignments have raised it, and selection restarts at step 0 so
            // another pair can be picked.
            ClearWorkUnit();

            m_SelectedMeshSet.Clear();

            SelectedMesh1 = null;
            SelectedMesh2 = null;

            Dirty.Value = false;

            SelectionSequence.ResetToStep(0);
            SelectionSequence.Start();
        }
        void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            // Results are applied only from the current unit and only when it produced meshes.
            if(sender == m_WorkUnit && m_WorkUnit.ResultMeshes!=null)
            {
                // The base mesh is replaced in the document by all result pieces, and the tool
                // mesh is removed because the boolean has consumed it.
                SelectedMesh1.Replace(m_WorkUnit.ResultMeshes, Viewport.Document);
                SelectedMesh2.RemoveFrom(Viewport.Document);

            }
            
        }
    }
    class MeshBooleanWorkUnit : ACommandWorkUnit
    {
        public MeshBooleanWorkUnit(MeshBoolean cmd) : base(cmd)
        {

        }


        public SelectedItem Body1 { get; set; }
        public SelectedItem Body2 { get; set; }

        public BooleanBodyMode BooleanMode { get; set; }

        public List<Mesh> ResultMeshes { get; private set; }
       
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // A missing base mesh fails the run before the animation starts.
                if (Body1 == null)
                {
                    throw new ArgumentNullException(nameof(Body1));
                }
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                ResultMeshes = new List<Mesh>();


                // Both meshes become solids and are moved by their parents' transformations into
                // one shared world space, so the boolean sees them where they are placed in the
                // scene.
                Solid solid1 = ((Mesh)Body1.Item).ConvertToSolid();
                Solid solid2 = ((Mesh)Body2.Item).ConvertToSolid();
                solid1.TransformBy(EntityUtil.GetTransformation(Body1.Parents));
                solid2.TransformBy(EntityUtil.GetTransformation(Body2.Parents));
                Solid[] result = null;
                if (BooleanMode == BooleanBodyMode.Union)
                {
                    result = Solid.Union(solid1, solid2);
                }
                else if (BooleanMode == BooleanBodyMode.Subtract)
                {
                    result = Solid.Difference(solid1, solid2);
                }
                else if (BooleanMode == BooleanBodyMode.Intersect)
                {
                    result = Solid.Intersection(solid1, solid2);
                }
                // A BooleanMode other than the three handled leaves result null, as does a boolean
                // that returns null; both fail the run with the boolean-failure message and no
                // ResultMeshes.
                if (result == null)
                {
                    ResultMeshes = null;
                    throw new Exception(Resources.Resources.sBooleanFailureTypeFailed);
                }
                // The inverse of Body1's parent transformation brings the results back into
                // Body1's local space, so when they take Body1's place under the same parents they
                // sit where the boolean produced them.
                var xform = EntityUtil.GetTransformation(Body1.Parents);
                xform.Invert();

                foreach (var solid in result)
                {
                    var m = solid.ConvertToMesh(0, 0, Mesh.natureType.PlainMesh);
                    m.TransformBy(xform);
                    // Each piece takes Body1's display properties, so the results look like the
                    // base mesh.
                    MeshUtil.CloneMeshDisplayProperties((Mesh)Body1.Item, m);
                    ResultMeshes.Add(m);
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                // The animation is stopped on success and on failure alike.
                StopContinuousAnimation(worker);
            }
        }


        protected override void WorkComplete(Workspace environment)
        {
               
        }
    }
}
