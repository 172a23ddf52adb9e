/*
 * Reverses the orientation of faces the user picks, each one on its own. Picked faces pile up in a
 * list as selection steps finish. A later accept hands that list to a background work unit, which
 * flips each face in its Brep. On completion the root block is regenerated so the change shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class FlipFaceNormal : AGeometry3DCommand
    {
        public FlipFaceNormal() : base(
              true
            , true
            , false
            , typeof(FlipFaceNormal).Name
            , typeof(FlipFaceNormal).FullName
            , typeof(FlipFaceNormal).Name
            , string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideBasicCommand)
            };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(
                    SelectionModes.OneByOne,
                    selectionFilterType.Face,
                    Resources.Resources.sSelectFaces,
                    0)
            });
            m_SelectedFaces = new List<SelectedItem>();
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }
        public override void Add3DPoint(double x, double y, double z)
        {
        }
        #region PRIVATE FIELDS

        private FlipFaceNormalsWorkUnit m_WorkUnit;
        private List<SelectedItem> m_SelectedFaces;
        #endregion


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

        /// <summary>
        /// Appends every SelectedFace of the finished step, and the list is not reset here. A face
        /// listed twice is flipped twice and ends as it started.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            foreach (var item in e.Step.Selection)
            {
                if (item is SelectedFace selectedFace)
                {
                    m_SelectedFaces.Add(selectedFace);
                }
            }
        }
        /// <summary>
        /// Cancels any running work unit before starting one on the collected faces.
        /// </summary>
        private void StartWorkUnit()
        {
            ClearWorkUnit();
            m_WorkUnit = new FlipFaceNormalsWorkUnit(this);
            m_WorkUnit.faces = m_SelectedFaces;
            m_WorkUnit.StartAsync();
        }

        #endregion

        #region COMMAND OVERRIDES
        /// <summary>
        /// While the selection step is executing, the first accept closes that step and vetoes so
        /// the command stays open; a later accept starts the flip. An empty list still starts a
        /// work unit, which then flips nothing. Cleanup runs on both paths and clears the viewport
        /// selection.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (SelectionSequence != null && SelectionSequence.State == InteractionStates.Executing)
            {
                try
                {
                    SelectionSequence.CurrentStep.Accept();
                }
                catch (Exception e)
                {
                    Log.Debug("Could not accept selection step.\r\n" + e.Message + "\r\n\r\n" + e.StackTrace);
                }
                veto = true;
            }
            else if (m_SelectedFaces != null)
            {
                StartWorkUnit();
            }
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }


        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        protected override void OnStart()
        {
            if (Viewport == null || Viewport.Visible == false) 
            {
                Cancel(); //fix for error when only 3d commands are available and command if started by shortcut
                return;
            }
            SelectionSequence.Start();
        }
        #endregion
    }
    /// <summary>
    /// Worker that flips the listed faces in place on their Breps.
    /// </summary>
    public class FlipFaceNormalsWorkUnit : ACommandWorkUnit
    {
        public FlipFaceNormalsWorkUnit(FlipFaceNormal cmd) : base(cmd)
        {
        }
        public List<SelectedItem> faces { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                if (faces == null)
                    return;

                var results = new List<Brep>();
                foreach(var item in faces)
                {
                    // Cancellation is checked before each face, and faces flipped before it stay
                    // flipped.
                    if (worker.CancellationPending)
                        break;
                    // Items that are not faces of a Brep are skipped.
                    if (item is SelectedFace face && item.Item is Brep brep)
                    {
                        brep.FlipFace(face.Index);
                    }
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


        /// <summary>
        /// Regenerating after the flips makes the viewport show the new orientations.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            Viewport.RootBlock.Entities.Regen();
        }

    }
}
