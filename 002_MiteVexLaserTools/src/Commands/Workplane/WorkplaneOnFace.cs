/*
 * Places a workplane on a planar face picked in the viewport and lets the user adjust it with the
 * object manipulator before saving it. Until a base point is fixed, mouse moves hit-test the face
 * under the cursor, store its plane as a transformation, move the origin symbol there and collect
 * edges that OnDrawOverlay highlights. A left click fixes that spot, shows the manipulator there
 * and subscribes to its events, which drive a magenta preview plane and an on-screen number box.
 * Accept builds a work point, two work axes and a workplane from the manipulator's final
 * transformation and adds them as a Draft. Cancel restores the origin symbol it had at start.
 */
using System;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.OnScreen;
using Serilog;
using Point3D = devDept.Geometry.Point3D;

namespace MiteVex.LaserTools.Commands.Workplane;

public class WorkplaneOnFace : AGeometry3DCommand
{
    private Point3D m_CurrentLocation;
    /// <summary>
    /// True once the first left click has fixed the base point; while it is true, mouse moves no
    /// longer track faces.
    /// </summary>
    private bool m_IsBasePointSelection;
    private ObjectManipulatorInfo m_ObjectManipulatorHelper;
    /// <summary>
    /// Edges of the hovered face, drawn yellow in the overlay.
    /// </summary>
    private ICurve[] m_PreviewEdges;
    /// <summary>
    /// Untrimmed outline of the hovered planar face, scaled up by 20% and drawn black; it is null
    /// when the hovered face is not planar.
    /// </summary>
    private ICurve[] m_SurfBoundaryEdges;
    private frmOnScreenDoubleValueInput doubleInput;
    private Transformation m_CurrentTransformation;
    /// <summary>
    /// Origin symbol transformation captured in OnStart and put back by Cleanup.
    /// </summary>
    private Transformation m_InitialTransformation;
    private PlanarEntity m_PlanarEntity;
    /// <summary>
    /// Plane the preview entity is built from; UpdatePlaneDisplay rewrites its Z axis and origin
    /// from the manipulator.
    /// </summary>
    private Plane m_Workplane = new Plane();

    public WorkplaneOnFace()
        : base(true, true, false, "Arbeitsebene auf Face",
            typeof(WorkplaneOnFace).FullName, null, string.Empty)
    {
        UIProvider = new CommandUIControl
        {
            ContextFormType = typeof(frmContextMenuWorkplane),
            UseCommandSideControl = true,
            UseContextForm = true
        };
    }


    public override void Add3DPoint(double x, double y, double z)
    {
    }

    protected override void OnAccept(ref bool veto)
    {
        // The frame comes from where the manipulator ended up, not from the hovered face, so any
        // drag or rotation done afterwards is kept.
        var frame = new Frame(App.ActiveViewport.ObjectManipulator.Transformation);

        var wpRoot = new WorkPoint("WPRoot", Document, frame.Root);

        var wpAxisX = new Core.Features.WorkAxis("X", App.ActiveDocument, wpRoot, frame.X);

        var wpAxisY = new Core.Features.WorkAxis("Y", App.ActiveDocument, wpRoot, frame.Y);

        var workplane = new WorkPlane("WP", App.ActiveDocument, wpRoot, wpAxisX, wpAxisY);

        // Only the Draft is added to Features directly, with the workplane and its point and axes
        // handed to it.
        var draft = new Draft("Slicing start plane", workplane);

        App.ActiveDocument.Features.Add(draft);

        // Unlike Cleanup, accept leaves the origin symbol at the new workplane instead of
        // restoring the initial transformation.
        App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation =
            App.ActiveViewport.ObjectManipulator.Transformation;
        App.ActiveViewport.ActiveViewport.OriginSymbol.Visible = true;
        App.ActiveViewport.ObjectManipulator.Visible = false;

        UnregisterManipulatorEvents();

        doubleInput?.Close();

        if (m_PlanarEntity != null)
        {
            Viewport.Entities.Remove(m_PlanarEntity);
        }

        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
    }

    public override CommandUIControl UIProvider { get; protected set; }

    protected override void OnCancel(ref bool veto)
    {
        Cleanup();
    }

    /// <summary>
    /// Setting false lets mouse moves track faces again, and the next left click then sets up the
    /// manipulator anew.
    /// </summary>
    public void SetBasepointSelection(bool bp)
    {
        m_IsBasePointSelection = bp;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
        if (m_PreviewEdges != null)
        {
            foreach (var edge in m_PreviewEdges)
            {
                OverlayUtil.DrawHighlight(Viewport, edge, 50, System.Drawing.Color.Yellow);
            }
        }

        if (m_SurfBoundaryEdges != null)
        {
            foreach (var edge in m_SurfBoundaryEdges)
            {
                OverlayUtil.DrawHighlight(Viewport, edge, 50, System.Drawing.Color.Black);
            }
        }
    }


    protected override void OnMouseClick(MouseEventArgs args)
    {
        if (args.Button != MouseButtons.Left)
        {
            return;
        }


        // Only this first left click acts. The flag stays true afterwards, so further clicks are
        // ignored until SetBasepointSelection(false) is called.
        if (!m_IsBasePointSelection)
        {
            // the m_CurrentLocation is set with the actual point of interaction
            m_IsBasePointSelection = true;

            // The helper wraps the manipulator and is used during drags to read its distance,
            // rotation angle, position and Z axis.
            m_ObjectManipulatorHelper = new ObjectManipulatorInfo(App.ActiveViewport.ObjectManipulator);

            RegisterManipulatorEvents();

            App.ActiveViewport.ObjectManipulator.Visible = true;
            App.ActiveViewport.ObjectManipulator.TranslationStep = 1;
            App.ActiveViewport.ObjectManipulator.Position = m_CurrentLocation;
            App.ActiveViewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.BoxAxis;
            App.ActiveViewport.CompileUserInterfaceElements();
            // The manipulator starts at the transformation stored by the last mouse move over a
            // planar face.
            App.ActiveViewport.ObjectManipulator.Enable(m_CurrentTransformation, false);
            App.ActiveViewport.Focus();
            App.ActiveViewport.ActiveViewport.OriginSymbol.Visible = false;
        }
    }

    private void UpdatePlaneDisplay(bool isVisible)
    {
        // The preview first becomes visible on a translate drag, because only that case calls this
        // method; rotating alone leaves it hidden.
        m_PlanarEntity.Visible = true;

        // This is a bit ugly, but the workplane visualization has to be created new
        // using the move matrix from the manipulator behaves strangly the second time
        m_Workplane.AxisZ = m_ObjectManipulatorHelper.GetVectorAxisZ();
        m_Workplane.Origin = m_ObjectManipulatorHelper.GetPosition();

        m_PlanarEntity.RegenMode = regenType.CompileOnly;
        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
    }

    protected override void OnMouseMove(MouseEventArgs args)
    {
        // Tracking is skipped while panning and after the base point is fixed, so the stored
        // location and transformation stay frozen for the manipulator.
        if (Viewport.ActionMode == actionType.Pan)
        {
            return;
        }

        if (m_IsBasePointSelection)
        {
            return;
        }

        try
        {
            //click on Face

            Point3D p;
            var result = Viewport.GetItemUnderMouseCursor(args.Location, out p);

            if (result != null && result.Item is IFace)
            {
                var entity = result.Item as IFace;

                int triIndex;
                var facePt = Viewport.FindClosestTriangle(result, args.Location, out p, out triIndex);

                // Continues only when the closest-triangle search returns a positive value
                // together with a point p.
                if (facePt > 0 && p != null)
                {
                    if (entity is Brep)
                    {
                        var b = entity as Brep;

                        try
                        {
                            // The same face index is used for b.Faces and for the
                            // ConvertToSurfaces array, so this relies on both listing faces in the
                            // same order.
                            var tris = Viewport.FindClosestTriangle(result, args.Location);
                            if (tris.Count > 0)
                            {
                                var brepFace = b.Faces[tris[0].FaceIndex];
                                var surf = (b.ConvertToSurfaces())[tris[0].FaceIndex];
                                m_PreviewEdges = surf.ExtractEdges();

                                // Only a face whose surface is exactly PlanarSurf qualifies. For a
                                // subclass or any other surface the boundary edges are cleared,
                                // and the location and transformation stay as they were for the
                                // last planar face.
                                if (brepFace.Surface is PlanarSurf &&
                                    brepFace.Surface.GetType().IsSubclassOf(typeof(PlanarSurf)) == false)
                                {
                                    var p1 = brepFace.Surface as PlanarSurf;
                                    Surface tmp = null;
                                    var boundary = p1.GetUntrimmed(m_PreviewEdges, true, out tmp);

                                    // Enlarges the outline by 20% about the plane origin, so it is
                                    // drawn larger than the face: a corner 10 units from the
                                    // origin ends up 12 units away.
                                    boundary.Scale(p1.Plane.Origin, 1.2);

                                    m_SurfBoundaryEdges = boundary.ExtractEdges();

                                    m_CurrentLocation = p;
                                    // The transformation puts the origin at the hit point p and
                                    // uses the face plane's axes, so the origin symbol previews
                                    // the workplane's orientation.
                                    m_CurrentTransformation = new Transformation(p, p1.Plane.AxisX,
                                        p1.Plane.AxisY, p1.Plane.AxisZ);

                                    App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation =
                                        m_CurrentTransformation;
                                }
                                else
                                {
                                    m_SurfBoundaryEdges = null;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // A failure here is logged, and the location and transformation from
                            // the previous planar face are kept.
                            Log.Warning(e, "Could not get plane from brep face.");
                        }
                    }
                    else if (entity is PlanarSurface)
                    {
                        // A standalone planar surface gets the same transformation, but neither
                        // edge array is updated for it.
                        var p1 = entity as PlanarSurface;

                        m_CurrentLocation = p;
                        m_CurrentTransformation = new Transformation(p, p1.Plane.AxisX,
                            p1.Plane.AxisY, p1.Plane.AxisZ);

                        App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation =
                            m_CurrentTransformation;
                    }
                }
            }
        }
        catch (Exception e)
        {
            Log.Debug(e.GetBaseException().ToString());
        }
    }


    protected override void OnStart()
    {
        // Cancel is requested and the method stops, so the code below only runs with a visible
        // viewport.
        if (Viewport == null ||
            Viewport.Visible == false)
        {
            Cancel(false);
            return;
        }

        // Stored so Cleanup can put the origin symbol back on cancel.
        m_InitialTransformation = App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation;

        // The 300-unit preview plane is created hidden and is shown only once a translate drag
        // updates it.
        m_PlanarEntity = new PlanarEntity(m_Workplane, 300.0);
        m_PlanarEntity.Visible = false;
        Viewport.Entities.Add(m_PlanarEntity, System.Drawing.Color.Magenta);


        // run this here, this prevents error during registering because of missing compilation
        foreach (Mesh e in Viewport.ObjectManipulator.Entities)
        {
            try
            {
                // Manipulator meshes not already set to RegenAndCompile are compiled here. A
                // failure on one of them is ignored, so the rest still get compiled.
                if (e.RegenMode != regenType.RegenAndCompile)
                {
                    e.Compile(new CompileParams(Viewport));
                }
            }
            catch
            {
            }
        }
    }

    private void Cleanup()
    {
        // On cancel the origin returns to the transformation it had when the command started.
        if (m_InitialTransformation != null)
            App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation = m_InitialTransformation;
        App.ActiveViewport.ActiveViewport.OriginSymbol.Visible = true;
        App.ActiveViewport.ObjectManipulator.Visible = false;

        UnregisterManipulatorEvents();

        doubleInput?.Close();
        if (m_PlanarEntity != null)
        {
            this.Viewport.Entities.Remove(m_PlanarEntity);
        }

        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
    }


    public void FlipZ()
    {
        // Acts on the helper created by the first left click, so the base point must already be
        // fixed. The call reverses the helper's X axis.
        m_ObjectManipulatorHelper.ReverseAxisX();
    }


    #region interaction ObjectManipulator

    // --- object manipulator events ---//

    private void RegisterManipulatorEvents()
    {
        // Both checks let registration be skipped without error; UnregisterManipulatorEvents uses
        // the same guards.
        if (Viewport != null)
        {
            if (Viewport.ObjectManipulator != null)
            {
                Viewport.ObjectManipulator.MouseDown +=
                    ObjectManipulator_MouseDown;

                Viewport.ObjectManipulator.MouseDrag +=
                    ObjectManipulator_MouseDrag;

                Viewport.ObjectManipulator.MouseOver +=
                    ObjectManipulator_MouseOver;

                Viewport.ObjectManipulator.MouseUp +=
                    ObjectManipulator_MouseUp;
            }
        }
    }

    private void UnregisterManipulatorEvents()
    {
        if (Viewport != null)
        {
            if (Viewport.ObjectManipulator != null)
            {
                Viewport.ObjectManipulator.MouseDown -=
                    ObjectManipulator_MouseDown;

                Viewport.ObjectManipulator.MouseDrag -=
                    ObjectManipulator_MouseDrag;

                Viewport.ObjectManipulator.MouseOver -=
                    ObjectManipulator_MouseOver;

                Viewport.ObjectManipulator.MouseUp -=
                    ObjectManipulator_MouseUp;
            }
        }
    }

    private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
        switch (e.ActionMode)
        {
            case ObjectManipulator.actionType.None:
                break;
            case ObjectManipulator.actionType.Translate:
                break;
            case ObjectManipulator.actionType.Rotate:
                break;
            case ObjectManipulator.actionType.Twist:
                break;
            default:
                break;
        }


        // Releasing the manipulator hides the number box but keeps the instance, which
        // ShowDoubleInput then reuses instead of creating a new one.
        if (doubleInput != null)
        {
            doubleInput.Hide();
        }
    }

    private void ObjectManipulator_MouseOver(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
    }

    private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
        Point3D p;
        System.Drawing.Point p1;

        try
        {
            // Display the input on the bottom corner of the ObjectManipulator
            // This is a bit complicated, catch the exceptions to avoid a really ugly UI
            p = Viewport.WorldToScreen(Viewport.ObjectManipulator.Position);

            Log.Debug("vp screen coords: " + p);

            doubleInput.Location = Viewport.PointToScreen(new System.Drawing.Point((int)p.X, (int)p.Y));

            Log.Debug("global screen coords: " + doubleInput.Location);

            doubleInput.Invalidate();
        }
        catch
        {
        }


        switch (e.ActionMode)
        {
            case ObjectManipulator.actionType.None:
                return;

            case ObjectManipulator.actionType.Translate:
                // Translation shows the distance reported by the helper and rebuilds the preview
                // plane from the manipulator.
                var dist = m_ObjectManipulatorHelper.GetDistToCurrentPosition();
                UpdatePlaneDisplay(true);

                // Update the on screen double input field

                if (doubleInput != null)
                {
                    doubleInput.SetValueToControl(dist);
                }

                break;

            case ObjectManipulator.actionType.Rotate:
                // Update the onscreen double input field
                if (doubleInput != null)
                {
                    // Rotation only updates the shown angle in degrees; the preview plane is not
                    // moved in this case.
                    doubleInput.SetValueToControl(m_ObjectManipulatorHelper.GetRotationAngleInDeg());
                }

                break;
        }
    }

    private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
    {
        switch (e.ActionMode)
        {
            // Only translate and rotate handles open the number box; any other action returns at
            // once.
            default:
                return;

            case ObjectManipulator.actionType.Rotate:
                ShowDoubleInput(double.NaN);
                break;

            case ObjectManipulator.actionType.Translate:
                ShowDoubleInput(double.NaN);
                // this is required for manipulator defined input
                break;
        }
    }

    private void ShowDoubleInput(double defaultValue)
    {
        // The box is created once, placed at the manipulator and shown. NaN means no value is
        // written, which is what both MouseDown cases pass.
        if (doubleInput == null)
        {
            doubleInput = new frmOnScreenDoubleValueInput();
            var p = Viewport.WorldToScreen(Viewport.ObjectManipulator.Position);
            doubleInput.Location =
                Viewport.PointToClient(new System.Drawing.Point((int)p.X, (int)p.Y));

            doubleInput.Show(App.MainWindow);
        }

        if (!double.IsNaN(defaultValue))
        {
            doubleInput.SetValueToControl(defaultValue);
        }
    }

    #endregion
}
