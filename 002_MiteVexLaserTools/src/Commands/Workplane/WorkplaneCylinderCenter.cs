/*
 * Lets the user pick a cylindrical face and turns the cylinder's centre frame into a new
 * workplane. The selection step and mouse, key and validation events all feed UpdateHoverFrame,
 * which maps the cylinder's centre and plane axes through the entity's transformation and shows
 * the result with a preview origin symbol. Once a face is selected, that frame becomes
 * WorkObject.GlobalFrame, and its FrameChanged event moves the viewport's object manipulator.
 * Accepting builds a WorkPlane feature from the manipulator's transformation. Cancelling restores
 * the origin transformation captured in OnStart. OnStart creates the preview symbol that the hover
 * code and the HoverFrame setter use, so those depend on it having run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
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
using MiteVex.LaserTools.UserControls.SideControls;
using Serilog;
using Serilog.Core;

namespace MiteVex.LaserTools.Commands.Workplane;

public class WorkplaneCylinderCenter : AGeometry3DCommand
{
    public WorkplaneCylinderCenter() : base(true, true, false,
        typeof(WorkplaneCylinderCenter).Name,
        typeof(WorkplaneCylinderCenter).FullName,
        typeof(WorkplaneCylinderCenter).Name, string.Empty)
    {
        // The command shows its own side control and a workplane context form.
        UIProvider = new CommandUIControl {SideControlType = typeof(UserControlSideWorkplaneCylinderCenter), UseCommandSideControl = true, ContextFormType = typeof(frmContextMenuWorkplane), UseContextForm = true};
        // Identity transformation until a cylinder is found under the cursor.
        m_CurrentTransformation = new Transformation(1.0);

        // WorkObject holds the chosen frame, and its FrameChanged event keeps the manipulator on
        // it.
        WorkObject = new DummyObject();
        WorkObject.FrameChanged += WorkObject_FrameChanged;

        var alternateKey = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);

        // The selection prompt is formatted with the translated name of the alternate selection
        // modifier key.
        var placeholder = StringUtil.TryFormat(Resources.Resources.sCAMOriginSelectPosition, alternateKey);

        // Only CylindricalSurf entities can be picked, and they are picked by face.
        m_SelectionStep = new EntityByTypeSelection(typeof(CylindricalSurf), SelectionModes.ByFace, selectionFilterType.Face, placeholder);
        m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
        m_SelectionStep.OnValidateSelection += M_SelectionStep_OnValidateSelection;

        SelectionSequence = new SelectionSequence([m_SelectionStep]);
    }

    private readonly ASelectionStep m_SelectionStep;
    /// <summary>
    /// While true, both the hover frame and the manipulator updates are skipped.
    /// </summary>
    private bool m_ManipulatorDragging;
    private bool m_IsCylinderFaceSelected;
    private CylindricalSurface m_CylindricalSurface;
    private SelectedItem m_HoverItem;
    private Frame m_HoverFrame;
    private OriginSymbol m_HoverSymbol;
    private ObjectManipulatorInfo m_ObjectManipulatorHelper;
    /// <summary>
    /// The entity transformation times the cylinder's local frame. This is the last frame computed
    /// for hovering.
    /// </summary>
    private Transformation m_CurrentTransformation;
    /// <summary>
    /// Captured in OnStart and written back by Cleanup on cancel.
    /// </summary>
    private Transformation m_InitialTransformation;

    public Frame HoverFrame
    {
        get => m_HoverFrame;

        // Setting the frame also moves the preview symbol or hides it, so m_HoverSymbol must
        // already exist.
        private set
        {
            m_HoverFrame = value;
            if (value == null)
            {
                m_HoverSymbol.Visible = false;
            }
            else
            {
                m_HoverSymbol.Transformation = value.GetTransform();
                m_HoverSymbol.Visible = true;
            }
        }
    }

    public DummyObject WorkObject { get; }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    protected override void OnAccept(ref bool veto)
    {
        // The workplane is built from wherever the manipulator sits, not from the hover frame
        // directly.
        var frame = new Frame(App.ActiveViewport.ObjectManipulator.Transformation);
        // The root point and the X and Y axes from the frame define the plane.
        var frameRoot = new WorkPoint("WPRoot", Document, frame.Root);
        var xAxis = new Core.Features.WorkAxis("X", App.ActiveDocument, frameRoot, frame.X);
        var yAxis = new Core.Features.WorkAxis("Y", App.ActiveDocument, frameRoot, frame.Y);

        var wp = new WorkPlane("WP", App.ActiveDocument, frameRoot, xAxis, yAxis);

        App.ActiveDocument.Features.Add(wp);

        // Unlike Cleanup, the origin symbol keeps the manipulator's placement instead of the
        // initial one.
        Viewport.OriginManager.Remove(m_HoverSymbol);
        App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation = App.ActiveViewport.ObjectManipulator.Transformation;
        App.ActiveViewport.ActiveViewport.OriginSymbol.Visible = true;
        App.ActiveViewport.ObjectManipulator.Visible = false;
        UnregisterManipulatorEvents();
        Viewport.TempEntities.Clear();
        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
    }

    public override CommandUIControl UIProvider { get; protected set; }

    protected override void OnCancel(ref bool veto)
    {
        Cleanup();
    }

    private void M_SelectionStep_OnValidateSelection(object sender, SelectionValidationArgs e)
    {
        // The first candidate, or null if there are none, becomes the hover item, and the preview
        // is recomputed at the current mouse position.
        m_HoverItem = e.Items.FirstOrDefault();

        if (Viewport.MouseLocation != null)
        {
            UpdateHoverFrame(Viewport.MouseLocation.Value);
        }
    }

    private void M_SelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (m_SelectionStep.Selection.Count > 0)
        {
            m_HoverItem = m_SelectionStep.Selection[0];
            // Control.MousePosition is in screen coordinates, so it is converted to viewport
            // client coordinates first.
            var mousePos = Viewport.PointToClient(Control.MousePosition);
            UpdateHoverFrame(mousePos);

            if (HoverFrame != null)
            {
                // Assigning the frame raises FrameChanged, which moves the manipulator to the
                // cylinder centre.
                WorkObject.GlobalFrame = HoverFrame;

                // Clearing and cancelling the step keeps the face from staying selected once its
                // frame has been taken.
                m_SelectionStep.Selection.Clear();
                m_SelectionStep.Cancel();
                Viewport.SelectionMgr.ClearSelection();
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        // The selection is cleared whether or not a frame was found.
        m_SelectionStep.Selection.Clear();
    }

    private void WorkObject_FrameChanged(object sender, EventArgs e)
    {
        UpdateManipulator();
    }

    private void UpdateManipulator()
    {
        if (m_ManipulatorDragging)
        {
            return;
        }

        Viewport.ObjectManipulator.Transformation = WorkObject.GlobalFrame.GetTransform();
    }

    /// <summary>
    /// Recomputes the hover frame for a screen point. It exits with no frame in entity-selection or
    /// measure-workplane mode, while dragging, with no hover item, or when the point doesn't map to
    /// world space.
    /// </summary>
    private void UpdateHoverFrame(System.Drawing.Point mousePosition)
    {
        // The backing field is reset without the setter so that the finally block alone decides
        // whether the symbol is shown.
        m_HoverFrame = null;

        if (Viewport.ActionMode == actionType.EntitySelection || Viewport.ActionMode == actionType.MeasureWorkplane)
        {
            return;
        }

        if (m_ManipulatorDragging)
        {
            return;
        }

        if (m_HoverItem == null)
        {
            return;
        }

        Stopwatch sw = null;

        try
        {
            var isAlternate = Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            var mousePositionWorld = Viewport.ScreenToWorld(mousePosition);

            if (mousePositionWorld == null)
            {
                return;
            }
            
            // entityTransformation maps the entity's local coordinates to world coordinates, and
            // its inverted copy takes the mouse point into the entity's local space.
            var entityTransformation = EntityUtil.GetTransformation(m_HoverItem.Parents);
            var entityTransformationInverted = EntityUtil.GetTransformation(m_HoverItem.Parents);
            entityTransformationInverted.Invert();
            var mousePositionObject = mousePositionWorld.Copy();
            mousePositionObject.TransformBy(entityTransformationInverted);
            var mousePositionObject3D = mousePositionObject.Copy();

            if (m_HoverItem is SelectedFace f)
            {
                Brep brep = (Brep) f.Item;

                var face = BRepUtil.GetFace(f);

                // The Brep is rebuilt when the face has no parametric surfaces before they are
                // enumerated.
                if(face.Parametric == null)
                {
                    brep.Rebuild(0.0, false);
                }

                foreach (var surface in face.Parametric)
                {
                    // A surface matches only if it is a CylindricalSurface and the face's Surface
                    // type does not derive from CylindricalSurface. If several surfaces match, the
                    // last one wins.
                    if (surface is CylindricalSurface && !face.Surface.GetType().IsSubclassOf(typeof(CylindricalSurface)))
                    {
                        m_CylindricalSurface = surface as CylindricalSurface;
                        // Example: an entity translated by (10,0,0) and a cylinder centre at local
                        // (0,0,5) give a frame root at (10,0,5), with axes along the cylinder
                        // plane rotated by the entity.
                        m_CurrentTransformation = entityTransformation * new Transformation(m_CylindricalSurface.Center, m_CylindricalSurface.Plane.AxisX, m_CylindricalSurface.Plane.AxisY, m_CylindricalSurface.Plane.AxisZ);
                        HoverFrame = new Frame(m_CurrentTransformation);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are logged with the type and method name and are not rethrown, so the finally
            // block still syncs the symbol.
            var stackTrace = $"Error in {GetType().Name}.{MethodBase.GetCurrentMethod().Name}: {ex.Message}";
            Log.Error(ex, stackTrace);
        }
        finally
        {
            // A frame shows the symbol there. Without one, the symbol is hidden and the status bar
            // goes back to the step's prompt.
            if (HoverFrame != null)
            {
                try
                {
                    m_HoverSymbol.Transformation = HoverFrame.GetTransform();
                    m_HoverSymbol.Visible = true;
                }
                catch
                {
                }
            }
            else
            {
                m_HoverSymbol.Visible = false;
                App.MainWindow.StatusBarText = m_SelectionStep.StatusBarText;
            }

            if (sw != null)
            {
                sw.Stop();
            }
        }
    }

    protected override void OnDrawOverlay(MiteVex.LaserTools.Core.DrawOverlayEventArgs args)
    {
    }

    private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
    {
        // Mirrors the manipulator's current transformation back into WorkObject.
        WorkObject.GlobalFrame = new Frame(Viewport.ObjectManipulator.Transformation);
    }

    protected override void OnMouseMove(MouseEventArgs args)
    {
        UpdateHoverFrame(args.Location);
    }

    protected override void OnStart()
    {
        if (Viewport == null || !Viewport.Visible)
        {
            // The set-up below is skipped once the command is cancelled.
            Cancel(false);
            return;
        }

        // Saved so that cancelling can put the origin back.
        m_InitialTransformation = App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation;
        Viewport.Entities.Regen();
        Viewport.Invalidate();

        // The preview symbol starts hidden, and the document origin is hidden so only the preview
        // shows.
        m_HoverSymbol = Core.Symbols.Util.CreateNewCoordinateSystem(null, new Frame(), 1);
        Viewport.OriginManager.Add(m_HoverSymbol);

        App.ActiveViewport.ActiveViewport.OriginSymbol.Visible = false;
        m_HoverSymbol.Visible = false;

        // The key handlers re-evaluate the hover while the mouse stays still.
        Viewport.KeyDown += Viewport_KeyDown;
        Viewport.KeyUp += Viewport_KeyUp;
        Viewport.Entities.Regen();
        // Selection starts last, after the preview symbol exists.
        SelectionSequence.Start();
    }

    private void Viewport_KeyUp(object sender, KeyEventArgs e)
    {
        // Pressing or releasing Shift refreshes the preview at the last known mouse location.
        if (e.KeyCode == Keys.Shift)
        {
            if (Viewport.MouseLocation != null)
            {
                UpdateHoverFrame(Viewport.MouseLocation.Value);
                Viewport.Invalidate();
            }
        }
    }

    private void Viewport_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Shift)
        {
            if (Viewport.MouseLocation != null)
            {
                UpdateHoverFrame(Viewport.MouseLocation.Value);
                Viewport.Invalidate();
            }
        }
    }

    private void Cleanup()
    {
        // On cancel the origin returns to the transformation it had when the command started.
        Viewport.OriginManager.Remove(m_HoverSymbol);
        if (m_InitialTransformation != null)
            App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation = m_InitialTransformation;
        App.ActiveViewport.ActiveViewport.OriginSymbol.Visible = true;
        App.ActiveViewport.ObjectManipulator.Visible = false;
        UnregisterManipulatorEvents();
        SelectionSequence.Cancel();
        Viewport.TempEntities.Clear();
        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
    }

    public void FlipZ()
    {
        m_ObjectManipulatorHelper.ReverseAxisX();
    }

    private void UnregisterManipulatorEvents()
    {
        // Removing a handler that was never added is a no-op in C#, so this can run from both
        // accept and cancel.
        Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
    }
}
