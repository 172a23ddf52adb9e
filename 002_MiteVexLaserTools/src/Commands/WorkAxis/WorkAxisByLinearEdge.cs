/*
 * Interactive command that builds a work axis from one linear edge of a feature. A single
 * selection step asks for one Line edge owned by an AFeature. When that step is accepted,
 * CreateDefinition turns the edge's start and end vertices into a two-point reference definition.
 * It then computes the origin and direction and moves a green arrow preview there. FlipDir
 * reverses the vertex order and rebuilds the definition. The arrow exists only between OnStart and
 * Cleanup, so CreateDefinition and the step's OnStart handler depend on OnStart having run first.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.WorkAxis
{
    public class WorkAxisByLinearEdge : AGeometry3DCommand
    {
        private bool m_FlipDir;
        ASelectionStep m_SelectionStep;
        OriginSymbol m_Arrow;

        public WorkAxisByLinearEdge()
            : base(true, true, false, typeof(WorkAxisByLinearEdge).Name, typeof(WorkAxisByLinearEdge).FullName, typeof(WorkAxisByLinearEdge).Name, String.Empty)
        {
            this.UIProvider = new CommandUIControl()
            {
                SideControlType = typeof(UserControlSideBasicCommand),
                UseCommandSideControl = true,
                ContextFormType = typeof(frmContextMenuWorkplane),
                UseContextForm = true
            };

            // The step accepts exactly one Line entity whose parent is an AFeature, using the edge
            // filter, so the selection holds an edge rather than a whole entity.
            m_SelectionStep = new EntityByTypeAndParentTypeSelection(typeof(Line), typeof(AFeature), SelectionModes.Entity, selectionFilterType.Edge, Resources.Resources.sAxisByLinearEdge, 1);

            this.SelectionSequence = new SelectionSequence(m_SelectionStep);

            m_SelectionStep.OnAccept += M_SelectionStep_OnAccept;
            m_SelectionStep.OnStart += M_SelectionStep_OnStart;

            // Definition stays null until a selection is accepted, and CreateFeature adds nothing
            // while it is null.
            this.Definition = null;
        }

        private void M_SelectionStep_OnStart(object sender, EventArgs e)
        {
            // Hides the preview while the user reselects so the arrow for a previous edge is not
            // left on screen.
            this.m_Arrow.Visible = false;
            this.Viewport.Invalidate();
        }

        /// <summary>
        /// Flips the vertex order of the direction
        /// </summary>
        public bool FlipDir
        {
            get
            {
                return m_FlipDir;
            }
            set
            {
                // Rebuilds only on a real change, so assigning the current value again does no
                // viewport work.
                if (m_FlipDir != value)
                {
                    m_FlipDir = value;
                    CreateDefinition();
                }
            }
        }
        public WorkAxisByTwoPointRefsDefinition Definition { get; private set; }
        public override CommandUIControl UIProvider { get; protected set; }
        public DummyObject WorkObject { get; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        private void Cleanup()
        {
            this.CleanupArrow();
        }

        private void CreateFeature()
        {
            if (this.Definition != null)
            {
                Core.Features.WorkAxis wa = new Core.Features.WorkAxis(Resources.Resources.sFeatureWorkAxis, this.Document, this.Definition);
                wa.Compute();
                this.Document.Features.Add(wa);
            }
        }
        private void CleanupArrow()
        {
            if (this.m_Arrow != null)
            {
                // Removes the arrow from the origin manager and nulls the field, so a second
                // Cleanup call does nothing.
                this.Viewport.OriginManager.Remove(m_Arrow, true);
                this.m_Arrow = null;
            }
        }


        private void CreateDefinition()
        {
            this.m_Arrow.Visible = false;
            if (m_SelectionStep.Selection.Count == 0)
            {
                this.Definition = null;
            }
            else
            {
                SelectedEdge selEdge = m_SelectionStep.Selection[0] as SelectedEdge;

                var selEdgeBrep = selEdge.GetEdge();
                AFeature feature = Document.GetFeatureForSelectedItem(selEdge);

                // Both references point at the same edge entity and differ only in vertex order.
                // Flipping puts the end vertex first and the start vertex second, which reverses
                // the order the definition sees for the same line.
                if (FlipDir)
                {
                    this.Definition = new WorkAxisByTwoPointRefsDefinition(
                                new VertexReference(
                                    feature,
                                    selEdge.Item as Entity,
                                    selEdgeBrep.EndPointIndex),
                                new VertexReference(
                                    feature,
                                    selEdge.Item as Entity,
                                     selEdgeBrep.StartPointIndex));
                }
                else
                {
                    this.Definition = new WorkAxisByTwoPointRefsDefinition(
                                new VertexReference(
                                    feature,
                                    selEdge.Item as Entity,
                                    selEdgeBrep.StartPointIndex),
                                new VertexReference(
                                    feature,
                                    selEdge.Item as Entity,
                                     selEdgeBrep.EndPointIndex));
                }

                // The arrow was built at the origin pointing along +Z, so the frame's transform
                // moves it onto the computed origin and turns it along dir.
                Definition.Compute(out Point3D origin, out Vector3D dir);
                var frame = new Frame(origin, dir);

                m_Arrow.Transformation = frame.GetTransform();
                m_Arrow.Visible = true;
            }

            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();
        }

        protected override void OnAccept(ref bool veto)
        {
            // While the selection step is still running, the first accept only confirms the
            // selection and vetoes ending the command. A later accept, once the step has stopped,
            // creates the feature.
            if (this.m_SelectionStep.State == InteractionStates.Run)
            {
                m_SelectionStep.Accept();
                veto = true;
            }
            else
            {
                CreateFeature();
                Cleanup();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel follows the same two-stage pattern: the first cancel stops a running
            // selection, and a later one cleans up the preview.
            if (this.m_SelectionStep.State == InteractionStates.Run)
            {
                m_SelectionStep.Cancel();
                veto = true;
            }
            else
            {
                Cleanup();
            }
        }

        protected override void OnStart()
        {
            //Make sure, there is a viewport to a execute this command
            if ((this.Viewport == null) || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

           // The arrow is created before the sequence starts because the step's OnStart handler
           // and CreateDefinition both set properties on it.
           m_Arrow = EntityUtil.BuildArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.LightGreen,this.Viewport, false, String.Empty);
           this.Viewport.OriginManager.Add(m_Arrow, true);
           m_Arrow.Visible = false;

            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();

            this.SelectionSequence.Start();
        }

        private void M_SelectionStep_OnAccept(object sender, EventArgs e)
        {
            CreateDefinition();
        }
    }
}
