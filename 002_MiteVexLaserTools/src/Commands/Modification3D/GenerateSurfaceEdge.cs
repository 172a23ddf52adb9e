/*
 * Lets the user pick B-rep edges, turns each picked edge into a styled NURBS curve, and adds those
 * curves to the viewport when the command is accepted. Each selection change adds a curve to the
 * pending list m_EdgeCurves. ApplyProjection moves the pending curves into the viewport and
 * records them in m_AddedCurves, and OnCancel uses that record to remove them again. OnStart has
 * to run first because it creates both lists that the other methods use.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using Serilog;
using MiteVex.LaserTools.AppCore;
using Resources = MiteVex.LaserTools.Resources.Resources;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class GenerateSurfaceEdge : AGeometry3DCommand
    {
        /// <summary>
        /// Curves already placed in the viewport by ApplyProjection. OnCancel uses this list to
        /// remove them, and accepting does not clear it.
        /// </summary>
        private List<Curve> m_AddedCurves;
        /// <summary>
        /// Curves built from picked edges that are not yet in the viewport. The list is emptied
        /// after each ApplyProjection.
        /// </summary>
        private List<Curve> m_EdgeCurves;

        /// <summary>
        /// Holds only the most recently picked edge; each new pick overwrites it.
        /// </summary>
        private Brep.Edge m_SelectedEdge;

        public GenerateSurfaceEdge() : base(true, true, false, typeof(GenerateSurfaceEdge).Name, 
            typeof(GenerateSurfaceEdge).FullName, typeof(GenerateSurfaceEdge).Name, string.Empty)
        {
            UIProvider = new CommandUIControl()
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCGenerateSurfaceEdge),
                UseCommandSideControl = true
            };
            // A single pick step that only accepts edges.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(SelectionModes.Pick, selectionFilterType.Edge, Resources.Resources.sSelectEdges,
                    0, null)
            });
            // The start, stop and validate handlers only write debug log entries and do not change
            // any state.
            SelectionSequence[0].OnStart += GenerateSurfaceEdge_OnStart;
            SelectionSequence[0].OnStop += GenerateSurfaceEdge_OnStop;
            SelectionSequence[0].OnValidateSelection += GenerateSurfaceEdge_OnValidateSelection;
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Both lists must already exist, so this needs OnStart to have run. It can be called more
        /// than once: each call commits only the curves picked since the previous call.
        /// </summary>
        public void ApplyProjection()
        {
            if (SelectionSequence.CurrentStep != null)
            {
                // For one-step work flow, we need to call Accept before we add preview entities to 
                // actual drawing
                SelectionSequence.CurrentStep.Accept();
            }

            // With nothing pending, AddRange is skipped, but the viewport is still invalidated and
            // the empty list is still appended below.
            if (m_EdgeCurves.Count > 0)
                Viewport.Entities.AddRange(m_EdgeCurves);
            Viewport.Invalidate();
            
            // Track the additional surface edges so that we can delete them later if necessary
            m_AddedCurves.AddRange(m_EdgeCurves);
            // Clearing here stops a later call, such as the one from OnAccept, from adding the
            // same curve objects to the viewport a second time.
            m_EdgeCurves.Clear();
        }

        /// <summary>
        /// Removes preview entities and leaves selection mode. Committed curves stay in the
        /// viewport.
        /// </summary>
        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }

                m_PreviewEntities.Clear();
            }

            // clear any existing selection
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        private void GenerateSurfaceEdge_OnStart(object sender, EventArgs e)
        {
            Log.Debug("OnStart!");
        }

        private void GenerateSurfaceEdge_OnStop(object sender, EventArgs e)
        {
            Log.Debug("OnStop!");
        }

        private void GenerateSurfaceEdge_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            if (e.Items.Count > 0)
            {
                Log.Debug("OnValidate!");
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (SelectionSequence.CurrentStep != null)
            {
                // For one-step work flow, we need to call Accept before we add preview entities to 
                // actual drawing
                SelectionSequence.CurrentStep.Accept();
            }
        }

        #region BaseClass Overrides

        protected override void OnAccept(ref bool veto)
        {
            if (SelectionSequence.CurrentStep != null)
            {
                // For one-step work flow, we need to call Accept before we add preview entities to 
                // actual drawing
                SelectionSequence.CurrentStep.Accept();
            }

            ApplyProjection();
            Cleanup();
        }

        /// <summary>
        /// Only committed curves are removed here; pending curves were never added to the viewport.
        /// The Contains check skips curves that have already left the viewport.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            if (m_AddedCurves != null)
            {
                foreach (var curve in m_AddedCurves)
                {
                    if (Viewport.Entities.Contains(curve))
                        Viewport.Entities.Remove(curve);
                }

                m_AddedCurves.Clear();
            }

            Cleanup();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Only the first added item is used. If it is an edge of a Brep, that edge's curve is
        /// converted to NURBS form, styled from the settings, and added to the pending list.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count < 1)
            {
                return;
            }

            try
            {
                if (e.AddedItems[0] is SelectedEdge selEdge && selEdge.Item is Brep brep)
                {
                    m_SelectedEdge = brep.Edges[selEdge.Index];
                    Curve curve = m_SelectedEdge.Curve.GetNurbsForm();
                    curve.LineWeightMethod = colorMethodType.byEntity;
                    // Line weight is kept at 1 or more: a configured thickness of 0 gives 1, and 3
                    // stays 3.
                    curve.LineWeight = Math.Max(1, LaserToolsApp.Instance.Settings.DisplaySettings.ProjectedGeoThickness);
                    curve.Color = LaserToolsApp.Instance.Settings.CADSettings.GeometryColorProjected;
                    curve.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
                    curve.EntityData = Constants.SurfaceGeometryID;
                    m_EdgeCurves.Add(curve);
                }
                
            }
            catch (Exception ex)
            {
                // Any failure while building the curve shows the message and cancels the whole
                // command. The finally block still redraws the viewport.
                XtraMessageBox.Show(ex.Message, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Cancel(false);
            }
            finally
            {
                Viewport.Invalidate();
                Viewport.RootBlock.Entities.Regen();
            }
        }

        protected override void OnStart()
        {
            // The command cancels itself when the viewport is missing or hidden, and then the
            // lists are never created.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            m_EdgeCurves = new List<Curve>();
            m_AddedCurves = new List<Curve>();

            SelectionSequence.Start();
        }

        #endregion
    }
}
