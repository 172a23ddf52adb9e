/*
 * On start, regenerates curved entities and turns on a summed-curvature color map, shown with a
 * nine-step red-to-blue legend, for each Surface entity in the active viewport. Cancelling removes
 * the entities in m_PreviewEntities from the viewport and empties that list.
 */
using System;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

using Serilog;

using Curve = devDept.Eyeshot.Entities.Curve;
using UI = MiteVex.LaserTools.Core.UI.CommandUI;


namespace MiteVex.LaserTools.Commands.Analysis3D
{
    public class SurfaceCurvature : AGeometry3DCommand
    {        
        public override CommandUIControl UIProvider { get; protected set; }

        public SurfaceCurvature() : base(true, true, false,
        /* (0) Name                 */ typeof(SurfaceCurvature).Name,
        /* (1) Tooltip              */ typeof(SurfaceCurvature).FullName,
        /* (2) ToolBarButtonContent */ typeof(SurfaceCurvature).Name,
        /* (3) Category             */ string.Empty)
        {            
            this.UIProvider = new CommandUIControl();
        }

        public event EventHandler BodySelectionChanged;
        public event EventHandler ThicknessUnderCursorChanged;

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do here
        }

        protected override void OnStart()
        {
            // RegenAllCurved with tolerances of 0.01 runs once for each Surface found, just before
            // that surface's curvature map is computed.
            foreach (Entity ent in App.ActiveViewport.Entities)
            {
                if (ent is Surface)
                {
                    Surface surface = (Surface)ent;
                    base.Viewport.Entities.RegenAllCurved(0.01, 0.01);
                    // The map is computed against the active viewport, and ShowCurvature then
                    // makes it visible on the surface.
                    surface.ComputeCurvatureMap(App.ActiveViewport, new devDept.Eyeshot.Control.Legend(devDept.Eyeshot.Control.Legend.RedToBlue9), Surface.curvatureType.SumCurvature);
                    surface.ShowCurvature = true;
                }
            }
        }

        private void Cleanup()
        {
            // When the list is null, cancelling removes nothing.
            if (m_PreviewEntities != null)
            {
                foreach (var inter in m_PreviewEntities)
                {
                    base.Viewport.Entities.Remove(inter);
                }

                m_PreviewEntities.Clear();
            }
        }
    }
}
