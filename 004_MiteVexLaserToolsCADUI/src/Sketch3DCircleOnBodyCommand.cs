/*
 * Creates a circle feature in the active 3D sketch from three points placed on a body, one after
 * another. OnStart builds three point-definition actions chained so that fixing A starts B and
 * fixing B starts C. Two hidden marker points in the viewport's temporary entities show A and B
 * once they are placed. While C is being placed, each mouse move stores the hovered point in the
 * definition and redraws the preview, and fixing C accepts the command. Accept and cancel both
 * stop any still-active action and clear previews.
 */
using System.Collections.Generic;

using MiteVex.LaserTools.CAD.Actions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

using System;

using Point = devDept.Eyeshot.Entities.Point;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DCircleOnBodyCommand : AModelFeatureCommand<Sketch3DCircleOnBodyFeature, Sketch3DCircleOnBodyDefinition>
    {
        #region actions

        /// <summary>
        /// Point actions for A, B and C. They are created in OnStart and stay null until then.
        /// </summary>
        PointDefinitionAction m_ActionPointA;
        PointDefinitionAction m_ActionPointB;
        PointDefinitionAction m_ActionPointC;

        #endregion actions

        #region preview

        /// <summary>
        /// Markers for A and B. They stay hidden until UpdatePoint obtains a position for them.
        /// </summary>
        private Point m_PreviewPointA;
        private Point m_PreviewPointB;

        #endregion preview

        #region constructors

        public Sketch3DCircleOnBodyCommand() : this(null) { }

        public Sketch3DCircleOnBodyCommand(object feature) : base(feature, "Circle on body", typeof(Sketch3DCircleOnBodyCommand).FullName, "")
        {
            // Uses frmMenuSketch3DDefault as the context form and Sketch3DCircleOnBodySC as the
            // side panel.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketch3DDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DCircleOnBodySC)
            };
        }

        #endregion constructors

        public override CommandUIControl UIProvider { get; protected set; }

        public Sketch3D Sketch { get; private set; }

        /// <summary>
        /// Cancels only actions that exist and are still active, so it works both before OnStart
        /// and after the chain has ended. The viewport null check guards only the temporary-entity
        /// and selection reset, not ClearPreview.
        /// </summary>
        private void Cleanup()
        {
            if (m_ActionPointA?.Active == true)
            {
                m_ActionPointA.Cancel();
            }

            if (m_ActionPointB?.Active == true)
            {
                m_ActionPointB.Cancel();
            }

            if (m_ActionPointC?.Active == true)
            {
                m_ActionPointC.Cancel();
            }

            ClearPreview();

            if (Viewport == null)
            {
                return;
            }
            Viewport.TempEntities.Clear();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <summary>
        /// The definition takes each action's PointComponent after Cleanup. C therefore holds the
        /// placed point, replacing the hovered one that M_ActionPointC_MouseMoved stored.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            Cleanup();

            Definition.PointA = m_ActionPointA.PointComponent;
            Definition.PointB = m_ActionPointB.PointComponent;
            Definition.PointC = m_ActionPointC.PointComponent;

            UpdateFeature(Sketch.Features);

            Sketch.Compute();

            Viewport.Entities.Regen();

            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// Exits through Cancel(false) when there is no visible viewport or the active feature is
        /// not a Sketch3D.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            if (!(Document.ActiveFeature is Sketch3D sketch3D))
            {
                Cancel(false);
                return;
            }

            Sketch = sketch3D;

            PrepareFeature("CircleOnBody");

            #region actions

            // Each action is seeded with the point the definition already holds.
            m_ActionPointA = new PointDefinitionAction(Viewport);
            m_ActionPointA.Model = Model;
            m_ActionPointA.PointComponent = Definition.PointA;

            m_ActionPointB = new PointDefinitionAction(Viewport);
            m_ActionPointB.Model = Model;
            m_ActionPointB.PointComponent = Definition.PointB;


            m_ActionPointC = new PointDefinitionAction(Viewport);
            m_ActionPointC.Model = Model;
            m_ActionPointC.PointComponent = Definition.PointC;
            m_ActionPointC.MouseMoved += M_ActionPointC_MouseMoved;

            // Each PointChanged handler fixes its action, stores the point, shows its marker and
            // starts the next action, which enforces the order A, B, C.
            m_ActionPointA.PointChanged += (s, e) =>
            {
                m_ActionPointA.Accept();
                Definition.PointA = m_ActionPointA.PointComponent;

                UpdatePoint(m_PreviewPointA, m_ActionPointA.PointComponent);

                m_ActionPointB.Start();
            };

            m_ActionPointB.PointChanged += (s, e) =>
            {
                m_ActionPointB.Accept();
                Definition.PointB = m_ActionPointB.PointComponent;

                UpdatePoint(m_PreviewPointB, m_ActionPointB.PointComponent);

                m_ActionPointC.Start();
            };

            // Fixing the third point accepts the whole command.
            m_ActionPointC.PointChanged += (s, e) =>
            {
                m_ActionPointC.Accept();
                Accept();
            };
            #endregion actions

            // Only A is started here, and B and C are started from the handlers above. The markers
            // are created below, but the handlers read those fields when they fire, not when they
            // are attached.
            m_ActionPointA.Start();

            #region preview
            // Both markers start at the origin, hidden, in the selection highlight colour and
            // width.
            m_PreviewPointA = new Point(0, 0, 0) { Color = Model.Viewport.Settings.SelectionSettings.HighlightAddColor, LineWeight = (float)Model.Viewport.Settings.SelectionSettings.PostSelectionWidth, Visible = false };
            m_PreviewPointB = new Point(0, 0, 0) { Color = Model.Viewport.Settings.SelectionSettings.HighlightAddColor, LineWeight = (float)Model.Viewport.Settings.SelectionSettings.PostSelectionWidth, Visible = false };

            // Regen builds their drawing data before they are added to the temporary entities.
            m_PreviewPointA.Regen(REGEN_STEP);
            m_PreviewPointB.Regen(REGEN_STEP);

            Model.Viewport.TempEntities.Add(m_PreviewPointA);
            Model.Viewport.TempEntities.Add(m_PreviewPointB);
            #endregion preview
        }

        /// <summary>
        /// Stores the hovered point as C, so the preview reflects the point under the cursor before
        /// it is clicked.
        /// </summary>
        private void M_ActionPointC_MouseMoved(object sender, EventArgs e)
        {
            Definition.PointC = m_ActionPointC.HoverPointComponent;
            UpdatePreview();
        }

        /// <summary>
        /// If the component cannot give a position, the marker is hidden instead of the call
        /// failing. A throwing Regen is ignored.
        /// </summary>
        private void UpdatePoint(Point entity, APointComponent comp)
        {
            try
            {
                entity.Position = comp.GetPosition(Model.CurrentState);
                entity.Visible = true;
            }
            catch
            {
                entity.Visible = false;
            }

            try
            {
                entity.Regen(REGEN_STEP);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Entities are computed and regenerated before the old preview is cleared, so an exception
        /// leaves the previous preview in place.
        /// </summary>
        private void UpdatePreview()
        {
            try
            {
                List<Entity> entities = Feature.ComputePreviewEntities(Model.CurrentState);
                entities.ForEach(e =>
                {
                    e.Regen(REGEN_STEP);
                });
                ClearPreview();
                AddPreviewEntities(entities);
            }
            catch
            {

            }
        }
    }
}
