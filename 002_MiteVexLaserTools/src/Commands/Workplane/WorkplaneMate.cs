/*
 * Workplane mate command that records the origin symbol's transformation when it starts and has no
 * side control. The CurrentTransformation setter moves the manipulator and the origin symbol
 * together. The mouse, overlay, point input and cleanup hooks do nothing.
 */
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Commands.Workplane;

public class WorkplaneMate : AGeometry3DCommand
{
    private Transformation m_CurrentTransformation;
    private Transformation m_InitialTransformation;

    public Transformation CurrentTransformation
    {
        get => m_CurrentTransformation;

        // Both viewport objects get the same transformation, so Viewport must be set before this
        // is assigned.
        set
        {
            m_CurrentTransformation = value;
            Viewport.ObjectManipulator.Transformation = m_CurrentTransformation;
            Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
        }
    }

    public WorkplaneMate() : base(true, true, false,
        "Arbeitsebene übertragen",
        typeof(WorkplaneMate).FullName, null, string.Empty)
    {
        UIProvider = new CommandUIControl
        {
            UseCommandSideControl = false
        };
    }

    public override CommandUIControl UIProvider { get; protected set; }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    protected override void OnCancel(ref bool veto)
    {
        Cleanup();
    }

    protected override void OnMouseClick(MouseEventArgs args)
    {
    }

    protected override void OnMouseMove(MouseEventArgs args)
    {
    }

    protected override void OnDrawOverlay(MiteVex.LaserTools.Core.DrawOverlayEventArgs e)
    {
    }

    protected override void OnStart()
    {
        // Without a visible viewport the command cancels itself and records nothing.
        if (Viewport == null || !Viewport.Visible)
        {
            Cancel(false);
            return;
        }

        // The starting origin transformation is kept in m_InitialTransformation.
        m_InitialTransformation = App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation;
    }

    private void Cleanup()
    {
    }
}
