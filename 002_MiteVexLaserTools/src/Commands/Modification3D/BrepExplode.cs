/*
 * Replaces a selected Brep with one Brep per face. Finishing the selection step starts a
 * background work unit right away, so no separate accept is needed for the work. The work unit
 * converts each selected Brep into surfaces and each surface back into a single-face Brep,
 * collecting the results per selected item. On completion the original entity is removed from the
 * entity list that holds it, the face Breps are added in its place, and the root block is
 * regenerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using Serilog;
using devDept;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class BrepExplode : AGeometry3DCommand
    {
        public BrepExplode() : base(
              true
            , true
            , false
            , typeof(BrepExplode).Name
            , typeof(BrepExplode).FullName
            , typeof(BrepExplode).Name
            , string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                ContextFormType = typeof(DefaultCommandContextForm),
                SideControlType = typeof(UserControlSideBasicCommand)

            };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(
                    typeof(Brep),
                    SelectionModes.OneByOne,
                    selectionFilterType.Entity,
                    Resources.Resources.sSelectBrep)
            });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
        }


        public override CommandUIControl UIProvider { get; protected set; }
        public override void Add3DPoint(double x, double y, double z)
        {
        }
        private ExplodeBrepWorkUnit m_WorkUnit;

        public void ExplodeBrep()
        {
            StartWorkUnit();
        }
        #region PRIVATE METHODS
        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var ent in m_PreviewEntities)
                    Viewport.Entities.Remove(ent);
                m_PreviewEntities.Clear();
            }
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }
        private void SelectionSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Selecting the Brep is enough to run the explode.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            ExplodeBrep();
        }
        /// <summary>
        /// Any earlier work unit is cancelled before a new one is created.
        /// </summary>
        private void StartWorkUnit()
        {
            ClearWorkUnit();
            m_WorkUnit = new ExplodeBrepWorkUnit(this);
            m_WorkUnit.InputBreps = SelectionSequence[0].Selection;
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }
        #endregion


        #region WORKUNIT EVENT HANDLER



        /// <summary>
        /// Completions from a work unit that has since been replaced are ignored by comparing the
        /// sender with the current one. The current reference is then released.
        /// </summary>
        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (m_WorkUnit == sender)
            {
                var faces = m_WorkUnit.ResultBrepFaces; ;

                ClearWorkUnit();
            }
        }
        #endregion

        #region COMMAND OVERRIDES
        /// <summary>
        /// The work has already started when the step finished, so accept only clears previews and
        /// the selection.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// Cancelling also stops a work unit that may still be running.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            ClearWorkUnit();
            Cleanup();
        }

        /// <summary>
        /// With no visible viewport the command is cancelled and the selection sequence is not
        /// started.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || Viewport.Visible == false) 
            {
                Cancel();
                return;
            }
            SelectionSequence.Start();
        }
        #endregion
    }
    /// <summary>
    /// Background worker that splits Breps into per-face Breps and then puts them into the model.
    /// </summary>
    public class ExplodeBrepWorkUnit : ACommandWorkUnit
    {
        public ExplodeBrepWorkUnit(BrepExplode cmd) : base(cmd)
        {
        }

        public List<SelectedItem>  InputBreps { get; set; }
        public Dictionary<SelectedItem,List<Brep>> ResultBrepFaces { get; set; }


        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                ResultBrepFaces = new Dictionary<SelectedItem, List<Brep>>();
                var success = false;
                // success is set true only when the loop over every input finishes; any exception
                // outside the per-surface conversion leaves it false. A failure raises
                // sOperationFailed, except when it follows a cancellation request.
                ExecuteInThread(worker, () =>
                {
                    try
                    {
                        foreach (var item in InputBreps)
                        {
                            var brep = item.Item as Brep;
                            ResultBrepFaces.Add(item, new List<Brep>());

                            var faceSurfaces = brep.ConvertToSurfaces(0);
                            if (faceSurfaces != null)
                            {
                                foreach (var surf in faceSurfaces)
                                {
                                    // A surface whose conversion throws or returns null is
                                    // skipped, so the other faces of the same Brep are still kept.
                                    try
                                    {
                                        var tempBrepFace = surf.ConvertToBrep();
                                        if (tempBrepFace != null)
                                            ResultBrepFaces[item].Add(tempBrepFace);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        success = true;
                    }
                    catch
                    {
                        success = false;
                    }
                });
                if (!success)
                    if (!worker.CancellationPending)
                        throw new Exception(Resources.Resources.sOperationFailed);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the working animation stops either way.
                StopContinuousAnimation(worker);
            }
        }

        /// <summary>
        /// Runs after Work: each input Brep that produced at least one face is swapped for those
        /// faces.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            foreach(var brepFacePair in ResultBrepFaces)
            {
                // When no faces were produced, the original Brep stays untouched.
                if (brepFacePair.Value.Count == 0)
                    continue;
                EntityList entities;
                // A selection with no parent stack lives in the viewport's own entities. Otherwise
                // the block named by the top of the parent stack holds it, and the swap happens
                // there.
                if(brepFacePair.Key.Parents == null || brepFacePair.Key.Parents.Count == 0)
                {
                    entities = Viewport.Entities;
                }
                else
                {
                    entities = Viewport.Blocks[brepFacePair.Key.Parents.Peek().BlockName].Entities;
                }
                entities.Remove(brepFacePair.Key.Item as Entity);
                entities.AddRange(brepFacePair.Value);
            }
            Viewport.RootBlock.Entities.Regen();
        }
    }
}
