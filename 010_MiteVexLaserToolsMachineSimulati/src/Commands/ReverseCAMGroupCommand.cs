/*
 * Interactive 3D command that reverses whichever CAM group the mouse is over. OnStart takes the
 * application and creates the preview list. Each mouse move looks up the parent group of the
 * hovered move from the active project's animation and rebuilds the preview only when that group
 * changes. The overlay draws the preview curves in cyan, and a click reverses every element of the
 * highlighted group and refreshes the simulation. m_HighlightGroup and m_GroupCurves are the state
 * shared across these handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    internal class ReverseCAMGroupCommand : AGeometry3DCommand
    {
        private LaserToolsApp m_App;
        /// <summary>
        /// The group under the cursor. It is null when no move is hovered, and then clicks do
        /// nothing.
        /// </summary>
        private CAMGroup m_HighlightGroup;
        /// <summary>
        /// Cloned move curves in global coordinates, owned by this command and disposed on every
        /// rebuild. The list is null until OnStart runs.
        /// </summary>
        private List<Entity> m_GroupCurves;
        public override CommandUIControl UIProvider { get; protected set; }
        public ReverseCAMGroupCommand()
            : base(true, true, false,
            typeof(ReverseCAMGroupCommand).Name,
            typeof(ReverseCAMGroupCommand).FullName,
            typeof(ReverseCAMGroupCommand).Name,
            Resources.Resources.sCAMReverseCAMGroup)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = false,
            };
            
        }
       
        /// <summary>
        /// Picked points are ignored; all interaction goes through mouse move and click.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }
        /// <summary>
        /// Disposes and clears the old clones first, so an unset group leaves an empty preview.
        /// Curves are cloned so that the transform below moves only the preview, not the moves' own
        /// curves.
        /// </summary>
        private void UpdatePreview()
        {
            foreach(var e in m_GroupCurves)
            {
                e.Dispose();
            }
            m_GroupCurves.Clear();
            if(m_HighlightGroup == null)
            {
                return;
            }
            // The group's global frame is computed once and applied to every clone, placing the
            // curves where the group sits in the scene.
            var xform = m_HighlightGroup.GlobalFrame.GetTransform();
            foreach(var move in m_HighlightGroup.GetElements<ACAMMove>(false, false))
            {
                m_GroupCurves.Add((Entity)move.MoveCurve.Clone());
            }
            foreach(var e in m_GroupCurves)
            {
                e.TransformBy( xform);
            }
        }
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            foreach (var c in m_GroupCurves)
            {
                // Runs on every overlay pass, so the preview stays visible until the group
                // changes.
                OverlayUtil.DrawCurve((Design)Viewport, (ICurve)c, 16, Color.Cyan);
            }
        }
        protected override void OnMouseClick(MouseEventArgs args)
        {
            if(m_HighlightGroup == null)
            {
                return;
            }
            // After reversing, the simulation is updated so the displayed toolpath reflects the
            // new direction.
            m_HighlightGroup.ReverseAll();
            m_HighlightGroup.Project.UpdateSimulation();
        }
         
        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);
            // If nothing is hovered, the null-conditional gives null, which clears the highlight
            // and the preview.
            var g = m_App.ActiveProject.Animation.HoverMove?.ParentGroup;
            // Rebuilding only on a change avoids cloning and transforming the curves on every
            // mouse move.
            if(g != m_HighlightGroup)
            {
                m_HighlightGroup = g;
                UpdatePreview();
            }
            
        }
        protected override void OnStart()
        {
            base.OnStart();
            m_App = App as LaserToolsApp;
            if(m_App.ActiveProject == null)
            {
                // Cancels when there is no active project; the preview list below is still
                // created.
                Cancel(false);
            }
            // Created here because UpdatePreview and OnDrawOverlay iterate it, and they would
            // throw on a null list.
            m_GroupCurves = new List<Entity>();
        }
       

    }
}
