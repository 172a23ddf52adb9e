/*
 * Builds a linear dimension from three left clicks: two measured points, then a placement point.
 * Between the first and second click, OnDrawOverlay shows a line from the first point to the
 * cursor. After the second click it previews two extension lines and a dimension line, and picks a
 * vertical or horizontal layout from where the cursor sits relative to both points. The third
 * click uses the orientation flag that the overlay last set and builds a text plane at the draft
 * plane's root. It then asks the active draft to add the dimension with the text height and the
 * viewport's arrowhead type, and calls Accept. Cancel only resets the point fields.
 */
using DevExpress.Utils;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.UserControls.Dimensioning;

namespace MiteVex.LaserTools.Commands.Dimensioning
{
  public class CreateLinearDimension : ADimensionCommand
  {
    #region Fields

    private Point2D m_PointA;
    private Point2D m_PointB;
    private Point2D m_DimensionPlacePoint;
    private Point2D m_MouseMovePoint;
    /// <summary>
    /// OnDrawOverlay sets this flag and the third click reads it, so the dimension's orientation
    /// follows the last preview frame.
    /// </summary>
    private bool verticalDim;
    /// <summary>
    /// This is the text height in drawing units. Half of it is also the offset that pushes the
    /// extension-line ends past the cursor.
    /// </summary>
    public double dimTextHeight = 3.50;

    /// <summary>
    /// The extension-line ends are recomputed every frame and share the cursor's X in the vertical
    /// case or its Y in the horizontal case.
    /// </summary>
    private Point3D m_ExtPt1;

    private Point3D m_ExtPt2;
    /// <summary>
    /// These are the cursor projected onto each extension line, which gives the ends of the
    /// dimension line.
    /// </summary>
    private Point3D m_BaseLinePt1;
    private Point3D m_BaseLinePt2;



    #endregion Fields

    #region Constructors

    public CreateLinearDimension()
      : base(false, true, false, "Neue lineare Bemaßung", "MiteVex.LaserTools.Commands.Dimensioning.CreateLinearDimension", string.Empty, "Lineare Bemaßung erzeugen")
    {
      UIProvider = new UserControlCreateDimensionCommand() { Command = this, SideControlType = typeof(UserControlSideDimension), UseCommandSideControl = true };
    }

    #endregion Constructors

    #region Properties

    public override CommandUIControl UIProvider
    {
      get;
      protected set;
    }

    #endregion Properties

    #region Methods

    public override void AddPoint(double x, double y)
    {
    }

    public override void UpdatePreviewCoordinates(double x, double y)
    {
    }

    protected override void OnAccept(ref bool veto)
    {
      Viewport.RootBlock.Entities.Regen();
    }

    protected override void OnCancel(ref bool veto)
    {
      m_PointA = null;
      m_PointB = null;
      m_DimensionPlacePoint = null;
      m_MouseMovePoint = null;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs e)
    {
      if (m_MouseMovePoint == null)
      {
        return;
      }
      if (m_PointA != null)
      {
        // Until the second point exists, only the line from the first point to the cursor is
        // drawn, and the return skips the extension preview, which needs m_PointB.
        if ((m_PointA != null) && m_PointB == null)
        {



          var l_PreviewOnScreen = new List<Point2D>() { m_PointA, m_MouseMovePoint }
              .Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d))
               .Select(p3d => Viewport.WorldToScreen(p3d))
               .ToArray();
          Viewport.RenderContext.DrawLineStrip(l_PreviewOnScreen);
          return;
        }

        // The layout is vertical when the cursor is right of both points or left of both, and
        // horizontal when it lies between them in X. Example: with A=(0,0) and B=(10,20), a cursor
        // at X=15 gives vertical and a cursor at X=5 gives horizontal.
        if (m_MouseMovePoint.X > m_PointA.X &&
            m_MouseMovePoint.X > m_PointB.X ||
            m_MouseMovePoint.X < m_PointA.X &&
            m_MouseMovePoint.X < m_PointB.X)
        {
          verticalDim = true;
        }
        else
        {
          verticalDim = false;
        }

        // The extension ends take A's and B's Y and are pushed half the text height away from the
        // points. Example: with the cursor at X=15 right of both points and a text height of 3.5,
        // both ends get X=16.75.
        if (verticalDim)
        {
          m_ExtPt1 = new Point3D(m_MouseMovePoint.X, m_PointA.Y);
          m_ExtPt2 = new Point3D(m_MouseMovePoint.X, m_PointB.Y);

          // The else branch covers a cursor left of both points and shifts the ends further left.
          if (m_MouseMovePoint.X > m_PointA.X && m_MouseMovePoint.X > m_PointB.X)
          {
            m_ExtPt1.X += dimTextHeight / 2;
            m_ExtPt2.X += dimTextHeight / 2;
          }
          else
          {
            m_ExtPt1.X -= dimTextHeight / 2;
            m_ExtPt2.X -= dimTextHeight / 2;
          }
        }
        else
        {
          m_ExtPt1 = new Point3D(m_PointA.X, m_MouseMovePoint.Y);
          m_ExtPt2 = new Point3D(m_PointB.X, m_MouseMovePoint.Y);

          // The horizontal case mirrors the vertical one in Y. Above both points shifts the ends
          // up; any other position shifts them down, including a cursor between the points in Y.
          if (m_MouseMovePoint.Y > m_PointA.Y && m_MouseMovePoint.Y > m_PointB.Y)
          {
            m_ExtPt1.Y += dimTextHeight / 2;
            m_ExtPt2.Y += dimTextHeight / 2;
          }
          else
          {
            m_ExtPt1.Y -= dimTextHeight / 2;
            m_ExtPt2.Y -= dimTextHeight / 2;
          }
        }

        // The order matters: (A, ext1), (B, ext2) and, after the two additions below, (base1,
        // base2) are drawn as consecutive index pairs.
        List<Point3D> endpointsWorld = new List<Point3D>() {
            Document.ActiveDraft.ToGlobalPoint(m_PointA),
            Document.ActiveDraft.ToGlobalPoint((Point2D)m_ExtPt1),
            Document.ActiveDraft.ToGlobalPoint(m_PointB),
            Document.ActiveDraft.ToGlobalPoint((Point2D)m_ExtPt2)
        };

        var Line = new Segment3D(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint((Point2D)m_ExtPt1));
        var Line2 = new Segment3D(Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint((Point2D)m_ExtPt2));

        // Projecting the cursor onto each extension segment puts the dimension line's ends on the
        // extension lines at the cursor's level.
        m_BaseLinePt1 = Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint).ProjectTo(Line);
        m_BaseLinePt2 = Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint).ProjectTo(Line2);

        endpointsWorld.Add(Document.ActiveDraft.ToGlobalPoint((Point2D)m_BaseLinePt1));
        endpointsWorld.Add(Document.ActiveDraft.ToGlobalPoint((Point2D)m_BaseLinePt2));
        var l_EndpointsOnScreen = endpointsWorld
            .Select(p2d => Document.ActiveDraft.ToGlobalPoint((Point2D)p2d))
             .Select(p3d => Viewport.WorldToScreen(p3d))
             .ToArray();

        Viewport.RenderContext.DrawLine(l_EndpointsOnScreen[0], l_EndpointsOnScreen[1]);
        Viewport.RenderContext.DrawLine(l_EndpointsOnScreen[2], l_EndpointsOnScreen[3]);
        Viewport.RenderContext.DrawLine(l_EndpointsOnScreen[4], l_EndpointsOnScreen[5]);
        Viewport.RenderContext.EnableXOR(false);
      }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      // Only the left button moves the sequence forward.
      if (e.Button != MouseButtons.Left)
      {
        return;
      }

      // If no point has been tracked under the cursor yet, the click does nothing.
      Point2D l_Point = this.m_MouseMovePoint;
      if (l_Point == null)
        return;

      // Successive clicks fill m_PointA, then m_PointB, then fall through to placement.
      if (m_PointA == null)
      {
        m_PointA = l_Point;
        return;
      }

      if ((m_PointA != null) && m_PointB == null)
      {
        m_PointB = l_Point;
        return;
      }

      m_DimensionPlacePoint = l_Point;

      Vector3D vDirection;

      // A vertical dimension measures along Y and a horizontal one along X.
      if (verticalDim)
      {
        vDirection = Vector3D.AxisY;
      }
      else
      {
        vDirection = Vector3D.AxisX;
      }

      // The cross product gives the in-plane normal: Z × Y = −X for a vertical dimension and Z × X
      // = Y for a horizontal one.
      Vector3D vNormal = Vector3D.Cross(Vector3D.AxisZ, vDirection);

      Plane textPlane = new Plane(Document.ActiveDraft.DraftPlane.Root.Coordinates, vDirection, vNormal);

      Line baseLine = new Line(m_BaseLinePt1, m_BaseLinePt2);

      // A, B and the placement point are converted from draft coordinates to world coordinates
      // before they are passed to the draft.
      Document.ActiveDraft.AddLinearDimension(textPlane, Document.ActiveDraft.ToGlobalPoint(m_PointA),
          Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_DimensionPlacePoint),
          dimTextHeight, Viewport.Settings.CADSettings.ArrowHeadType);

      Accept();
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, snap: true);
    }

    protected override void OnStart()
    {
      if (Viewport == null || !Viewport.Visible)
      {
        Cancel();
      }
    }

    #endregion Methods
  }
}
