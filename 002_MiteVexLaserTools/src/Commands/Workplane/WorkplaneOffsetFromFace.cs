/*
 * Workplane command that tracks the planar face under the cursor. OnStart records the origin
 * transformation and compiles the manipulator's meshes that need regeneration. Each mouse move
 * stores the world point under the cursor and, when a face is hit, keeps its PlanarSurf as
 * PlanarRootSurface. The CurrentTransformation setter moves the manipulator and the origin symbol
 * together. Clicks, overlay drawing and cleanup do nothing.
 */
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using Serilog;

namespace MiteVex.LaserTools.Commands.Workplane;

public class WorkplaneOffsetFromFace : AGeometry3DCommand
{
    private Point3D m_CurrentMousePosition;
    private Point3D m_CurrentLocation;
    private Transformation m_CurrentTransformation;
    private Transformation m_InitialTransformation;

    public WorkplaneOffsetFromFace() : base(true, true, false,
        "Workplane offset from face",
        typeof(WorkplaneOffsetFromFace).FullName, null, string.Empty)
    {
        UIProvider = new CommandUIControl
        {
            UseCommandSideControl = false
        };

        // Both start as identity, so they are non-null before OnStart runs.
        m_InitialTransformation = new Transformation(1.0);
        m_CurrentTransformation = new Transformation(1.0);
    }

    public Transformation CurrentTransformation
    {
        get => m_CurrentTransformation;

        set
        {
            m_CurrentTransformation = value;
            // The manipulator and the origin symbol are kept on the same transformation.
            Viewport.ObjectManipulator.Transformation = m_CurrentTransformation;
            Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
        }
    }

    public override CommandUIControl UIProvider { get; protected set; }

    private PlanarSurf PlanarRootSurface { get; set; }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    private void Cleanup()
    {
    }

    protected override void OnCancel(ref bool veto)
    {
        Cleanup();
    }

    protected override void OnDrawOverlay(MiteVex.LaserTools.Core.DrawOverlayEventArgs e)
    {
    }

    protected override void OnMouseClick(MouseEventArgs args)
    {
    }

    protected override void OnMouseMove(MouseEventArgs args)
    {
        m_CurrentMousePosition = Viewport.ScreenToWorld(args.Location);

        // Only the face output is used, and the method returns when no face is under the cursor.
        SnapUtil.GetEntityUnderCursor(Viewport, args.Location, out var pt, out var curve, out var face, false, false, true, false);
        if (face == null)
        {
            return;
        }

        var surface = face.Surface as PlanarSurf;
        // Only faces whose Surface is exactly PlanarSurf qualify; derived surface types are
        // skipped.
        if (surface != null && !face.Surface.GetType().IsSubclassOf(typeof(PlanarSurf)))
        {
            PlanarRootSurface = surface;

            var planarSurf = face.Parametric.First();

            var hoverFrame = new Frame(m_CurrentLocation, surface.Plane.AxisX, surface.Plane.AxisY, surface.Plane.AxisZ, true);
        }
    }

    protected override void OnStart()
    {
        if (Viewport == null || !Viewport.Visible)
        {
            Cancel(false);
            return;
        }

        m_InitialTransformation = App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation;

        // The foreach casts each manipulator entity to Mesh.
        foreach (Mesh entity in Viewport.ObjectManipulator.Entities)
        {
            try
            {
                // Only entities flagged for regeneration are compiled, and a failure on one is
                // ignored so the rest still compile.
                if (entity.RegenMode != regenType.None)
                {
                    entity.Compile(new CompileParams(Viewport));
                }
            }
            catch
            {
            }
        }
    }
}
