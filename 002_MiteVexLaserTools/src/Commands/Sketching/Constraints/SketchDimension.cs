/*
 * Runs an interactive dimensioning command that works from raw mouse events instead of a selection
 * sequence. Mouse moves record the cursor in viewport, bottom-up screen, world and drawing-plane
 * coordinates, and track the entity under the cursor while a pick slot is still open. Each click
 * that hits an entity fills the first or second pick, and GetDimType then reclassifies the pair.
 * The overlay draws a preview for the current type. For PointLine and PointPoint the overlay also
 * stores the plane that OnAccept later uses. A single pick is placed on the next click that adds
 * no entity; a pair is placed on the click after the second pick. Accept builds the constraint
 * through ConstraintUtil.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#region STANDARD DIRECTIVES
#endregion

#region DEVDEPT DIRECTIVES
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
#endregion

#region APPCORE DIRECTIVES
#endregion

#region CORE DIRECTIVES
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using DrawOverlayEventArgs = MiteVex.LaserTools.Core.DrawOverlayEventArgs;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
#endregion

#region CAD DIRECTIVES
using MiteVex.LaserTools.CAD.Commands;
#endregion
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Commands.Sketching.Constraints
{
     /// <summary>
     /// Creates a dimension between the picked sketch entities.
     /// </summary>
     public class SketchDimension : ASketchCommand
     {
          #region Common

          /// <summary>
          /// ArcAngle is never returned by GetDimType. It is reached only through the Tab toggle
          /// from Radius.
          /// </summary>
          private enum DimensionType
          {
               Undefined,
               PointPoint,
               PointLine,
               LinesParallel,
               Length,
               Radius,
               Diameter,
               AngleByLines,
               ArcAngle,
               None,
          }

          // Metadata
          public override CommandUIControl UIProvider { get; protected set; }

          /// <summary>
          /// Each case passes m_MousePlaneLocation, the last cursor position projected onto the
          /// drawing plane, as the placement point. An Undefined type falls to the default case, so
          /// nothing is created but the sketch is still refreshed and cleaned up.
          /// </summary>
          protected override void OnAccept(ref bool veto)
          {
               base.OnAccept(ref veto);

               if (veto) return;
               switch (m_DimType)
               {
                    case DimensionType.ArcAngle:
                    {
                         // ArcAngle and Radius cast the first pick to Arc, while Diameter casts it
                         // to Circle. These casts match what GetDimType assigned for each type.
                         ConstraintUtil.CreateArcAngleConstraint(Sketch.SketchEntity, (Arc)m_FirstEntity, m_MousePlaneLocation, Cursor.Position);
                         break;
                    }

                    case DimensionType.Radius:
                    {
                         ConstraintUtil.CreateRadiusConstraint(Sketch.SketchEntity, (Arc)m_FirstEntity, m_MousePlaneLocation, Cursor.Position);
                         break;
                    }
                    case DimensionType.Diameter:
                    {
                         ConstraintUtil.CreateDiameterConstraint(Sketch.SketchEntity, (Circle)m_FirstEntity, m_MousePlaneLocation, Cursor.Position);
                         break;
                    }
                    case DimensionType.AngleByLines:
                    {
                         ConstraintUtil.CreateAngleConstraint(Sketch.SketchEntity, (Line)m_FirstEntity, (Line)m_SecondEntity, m_MousePlaneLocation, Cursor.Position);
                         break;
                    }
                    case DimensionType.LinesParallel:
                    {
                         // This case passes m_MouseLocation, which is relative to the viewport.
                         // The other cases pass Cursor.Position, which is in screen coordinates.
                         ConstraintUtil.CreateLinesParallelConstraint(Sketch.SketchEntity, (Line)m_FirstEntity, (Line)m_SecondEntity, m_MousePlaneLocation, m_MouseLocation);
                         break;

                    }
                    case DimensionType.Length:
                    {
                         ConstraintUtil.CreateLineLengthConstraint(Sketch.SketchEntity, (Line)m_FirstEntity, m_MousePlaneLocation, Cursor.Position);
                         break;
                    }

                    case DimensionType.PointLine:
                    {
                         // m_CurrentPlane comes from the most recent overlay draw of this type. If
                         // no overlay draw of this type has happened yet, it still holds whatever
                         // was last assigned.
                         ConstraintUtil.CreatePointLineConstraint(Sketch.SketchEntity, m_FirstEntity, m_SecondEntity, m_MousePlaneLocation, Cursor.Position, m_CurrentPlane);
                         break;
                    }
                    case DimensionType.PointPoint:
                    {
                         ConstraintUtil.CreatePointPointConstraint(Sketch.SketchEntity, m_FirstPoint, m_SecondPoint, m_MousePlaneLocation, Cursor.Position, m_CurrentPlane);
                         break;
                    }
                    default:
                    {
                         break;
                    }
               }

               Sketch.SketchEntity.UpdateAndInvalidate();
               Viewport.RootBlock.Entities.Regen();
               Cleanup();
               // Removes the Tab handler that OnStart attached.
               Viewport.PreviewKeyDown -= (Viewport_PreviewKeyDown);
          }




          /// <summary>
          /// Classifies the picks and, for some pairs, fills m_FirstPoint and m_SecondPoint for the
          /// preview and for accept. One pick: an arc gives Radius, a circle gives Diameter, a line
          /// gives Length, and anything else gives Undefined. Arc is tested ahead of Circle, so an
          /// arc always gets Radius.
          /// </summary>
          private DimensionType GetDimType()
          {
               if(m_FirstEntity != null && m_SecondEntity == null)
               {
                    if(m_FirstEntity is Arc)
                    {
                         return DimensionType.Radius;
                    }
                    else if(m_FirstEntity is Circle)
                    {
                         return DimensionType.Diameter;
                    }
                    else if(m_FirstEntity is Line)
                    {
                         return DimensionType.Length;
                    }
                    else if(m_FirstEntity is Point)
                    {
                         return DimensionType.Undefined;
                    }
                    else
                    {
                         return DimensionType.Undefined;
                    }
               }
               else if(m_FirstEntity != null && m_SecondEntity != null)
               {
                    // A line paired with a point or a circle, in either order, becomes PointLine.
                    // The circle is passed on as it is, not reduced to its centre.
                    if(m_FirstEntity is Line && m_SecondEntity is Point ||
                       m_FirstEntity is Point && m_SecondEntity is Line ||
                       m_FirstEntity is Line && m_SecondEntity is Circle ||
                       m_FirstEntity is Circle && m_SecondEntity is Line)
                    {
                         return DimensionType.PointLine;
                    }
                    else if(m_FirstEntity is Circle && m_SecondEntity is Circle)
                    {
                         // Two circles replace both picks with their centre points. There is no
                         // return here, so control falls through to the point-point test below and
                         // yields PointPoint between the centres.
                         m_FirstEntity = Sketch.SketchEntity.CenterPoint(m_FirstEntity as Circle);
                         m_SecondEntity = Sketch.SketchEntity.CenterPoint(m_SecondEntity as Circle);
                         m_FirstPoint = (Point)m_FirstEntity;
                         m_SecondPoint = (Point)m_SecondEntity;
                    }
                    if(m_FirstEntity is Line && m_SecondEntity is Line)
                    {
                         Line firstLine = m_FirstEntity as Line;
                         Line secondLine = m_SecondEntity as Line;
                         // The foot of the perpendicular from the first line's start point onto
                         // the second line gives the two ends of the parallel-distance dimension.
                         // Example: first line (0,0)-(10,0), second line (0,5)-(10,5). Projecting
                         // (0,0) gives (0,5), so the preview spans 5 units.
                         Point3D p1 = firstLine.StartPoint;
                         secondLine.Project(p1, out var t2);
                         Point3D p2 = secondLine.PointAt(t2);

                         if(Vector3D.AreParallel(firstLine.StartTangent, secondLine.StartTangent))
                         {
                              
                              m_FirstPoint = new Point(p1);
                              m_SecondPoint = new Point(p2);
                              return DimensionType.LinesParallel;
                              
                         }
                         else
                         {
                              return DimensionType.AngleByLines;
                         }
                    }
                    if(m_FirstEntity is Point && m_SecondEntity is Point)
                    {
                         m_FirstPoint = (Point)m_FirstEntity;
                         m_SecondPoint = (Point)m_SecondEntity;
                         return DimensionType.PointPoint;
                    }
                    // A circle paired with a point, in either order, measures from the circle's
                    // centre to the point.
                    if(m_FirstEntity is Circle && m_SecondEntity is Point)
                    {
                         m_FirstPoint = Sketch.SketchEntity.CenterPoint(m_FirstEntity as Circle);
                         m_SecondPoint = (Point)m_SecondEntity;
                         return DimensionType.PointPoint;
                    }
                    if(m_FirstEntity is Point && m_SecondEntity is Circle)
                    {
                         m_FirstPoint = (Point)m_FirstEntity;
                         m_SecondPoint = Sketch.SketchEntity.CenterPoint(m_SecondEntity as Circle);
                         return DimensionType.PointPoint;
                    }
                    
               }

               // Any pair that matches no branch above ends here.
               return DimensionType.Undefined;

          }

          #region Overlay
          /// <summary>
          /// Any exception thrown while drawing is swallowed, so that frame simply shows less of
          /// the preview.
          /// </summary>
          protected override void OnDrawOverlay(DrawOverlayEventArgs e)
          {
               try
               {
                    if (m_SelectedItem != null)
                    {
                         // The hovered entity is drawn as a thick curve at width 5.
                         OverlayUtil.DrawCurve(Viewport, m_SelectedItem.Item as ICurve, 5f);
                    }

                    switch (m_DimType)
                    {
                         case DimensionType.ArcAngle:
                         {
                              UtilityEx.DrawAngularDimPreview(Viewport, m_FirstEntity as Arc, m_MouseLocation, m_PreviewDrawParams);
                              break;
                         }

                         case DimensionType.Radius:
                         {
                              UtilityEx.DrawRadialDimPreview(Viewport, Sketch.SketchEntity.Plane, m_FirstEntity as Circle, m_MouseLocation, m_PreviewDrawParams);
                              break;
                         }
                         case DimensionType.Diameter:
                         { 
                              UtilityEx.DrawDiametricDimPreview(Viewport, Sketch.SketchEntity.Plane, m_FirstEntity as Circle, m_MouseLocation, m_PreviewDrawParams);
                              break;
                         }
                         case DimensionType.AngleByLines:
                         {
                              UtilityEx.DrawAngularDimPreview(Viewport, Sketch.SketchEntity.Plane, m_FirstEntity as Line, m_SecondEntity as Line, m_MouseLocation, m_PreviewDrawParams);
                              break;
                         }

                         case DimensionType.LinesParallel:
                         {
                              UtilityEx.DrawLinearDimPreview(Viewport, Sketch.SketchEntity.Plane, new Line(m_FirstPoint.Position, m_SecondPoint.Position), m_MouseLocation, m_PreviewDrawParams);
                              break;
                         }

                         case DimensionType.Length:
                         {
                              UtilityEx.DrawLinearDimPreview(Viewport, Sketch.SketchEntity.Plane, m_FirstEntity as Line, m_MouseLocation, m_PreviewDrawParams);
                              break;
                         }
                         case DimensionType.PointLine:
                         {
                              // Unlike most preview cases, PointLine and PointPoint keep the plane
                              // the preview worked out, for OnAccept to use.
                              m_CurrentPlane = ConstraintUtil.OverlayPointLineConstraint(Viewport, Sketch.SketchEntity, m_FirstEntity, m_SecondEntity, m_MouseLocation, m_PreviewDrawParams);                             
                              break;
                         }
                         case DimensionType.PointPoint:
                         {
                              var linearApsPreview = UtilityEx.DrawLinearDimPreview(Viewport, Sketch.SketchEntity.Plane, m_FirstPoint.Position, m_SecondPoint.Position, m_MouseLocation, m_PreviewDrawParams);
                              m_CurrentPlane = linearApsPreview.Plane;
                              break;
                         }
                         default:
                         {
                              break;
                         }
                    }
               }
               catch
               {
               }
          }

          #endregion Overlay

          #region Mouse
          /// <summary>
          /// 마우스 이동 시 화면/평면 좌표 계산 및 드로잉 엔티티 가져오기.
          /// </summary>
          /// <param name="mea"></param>
          protected override void OnMouseMove(MouseEventArgs mea)
          {
               m_MouseLocation = mea.Location;
               // Flips Y to a bottom-up origin. Example: with a 600-pixel-high viewport, y=100
               // becomes 500.
               m_MouseScreenLocation = new Point2D(mea.Location.X, Viewport.Height - mea.Location.Y);

               System.Drawing.Point scrPt = new System.Drawing.Point(mea.Location.X, mea.Location.Y);
               Viewport.ScreenToPlane(scrPt, Sketch.SketchEntity.DrawingPlane, out m_MouseWorldLocation);


               // ScreenToPlane can leave the result null, and the origin is used as a fallback.
               m_MouseWorldLocation = m_MouseWorldLocation ?? Point3D.Origin;

               m_MousePlaneLocation = Sketch.SketchEntity.DrawingPlane.Project(m_MouseWorldLocation);

               // Hover tracking stops once both picks are filled. m_SelectedItem is then null, so
               // the overlay stops highlighting and the next click cannot add a third entity.
               if(m_FirstEntity == null || m_SecondEntity == null)
               {
                    m_SelectedItem = Viewport.GetItemUnderMouseCursor(m_MouseLocation);
               }
               else
               {
                    m_SelectedItem = null;
               }

               base.OnMouseMove(mea);
          }

          protected override void OnMouseDown(MouseEventArgs mea)
          {
               bool setCounter = false;

               // With both picks filled, any click places the dimension.
               if (m_FirstEntity != null && m_SecondEntity != null)
               {
                    Accept();
               }

               if (m_SelectedItem != null && m_SelectedItem.Item != null)
               {
                    m_SelectedItems.Add(m_SelectedItem);

                    // The first hit fills the first slot and the second hit fills the second.
                    // Every hit is still added to m_SelectedItems and marked selected.
                    if (m_FirstEntity == null && m_SecondEntity == null)
                    {
                         m_FirstEntity = m_SelectedItem.Item as Entity;
                         m_DimType = GetDimType();
                    }
                    else if (m_FirstEntity != null && m_SecondEntity == null)
                    {
                         m_SecondEntity = m_SelectedItem.Item as Entity;
                         m_DimType = GetDimType();
                    }


                    setCounter = true;
                    UpdateSelection();

               }

               // m_ClickCount is still 1 here on the click after a single pick. Example: click a
               // line (count 0 to 1, type Length), then click empty space. No entity is added,
               // count is 1 and the second pick is null, so the length is placed.
               if (m_ClickCount == 1 && m_SecondEntity == null)
               {
                    Accept();
               }

               // Only clicks that added an entity advance the counter.
               if (setCounter) m_ClickCount++;


               base.OnMouseDown(mea);

          }
          #endregion Mouse

          /// <summary>
          /// Marks every picked item as selected and invalidates the viewport so the marks show.
          /// Cleanup undoes this.
          /// </summary>
          private void UpdateSelection()
          {
               foreach (SelectedItem selectedItem in m_SelectedItems)
               {
                    selectedItem.Item.Selected = true;
               }

               Viewport.Invalidate();
          }


          protected override void OnStart()
          {
               base.OnStart();
               Viewport.PreviewKeyDown += (Viewport_PreviewKeyDown);
               // Snapping targets points, centres, ends, quadrants and lines, which are the
               // anchors the dimension types measure between.
               Viewport.SnappingMgr.Mode = SnapModes.Points | SnapModes.Centers | SnapModes.Ends | SnapModes.Quadrants | SnapModes.Lines;
               Viewport.DrawSnapPoint = true;
               // Records the current selectable state before applying the entity-and-block filter,
               // so that Cleanup can restore it.
               m_SelState = new SelectableState(Viewport);
               var selFilter = new SelectionFilter();
               m_SelState.ApplySelectable(selFilter, SelectionFilterTypes.Entity | SelectionFilterTypes.Block);
          }


          /// <summary>
          /// Acts only while exactly one entity has been picked. Tab then flips a single arc
          /// between Radius and ArcAngle: Radius, Tab, ArcAngle, Tab, Radius.
          /// </summary>
          private void Viewport_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
          {
               if (m_ClickCount != 1)
                    return;

               if (e.KeyCode == Keys.Tab)
               {
                    if (m_FirstEntity != null && m_SecondEntity == null && m_DimType == DimensionType.Radius)
                    {
                         m_DimType = DimensionType.ArcAngle;
                    }
                    else if (m_FirstEntity != null && m_SecondEntity == null && m_DimType == DimensionType.ArcAngle)
                    {
                         m_DimType = DimensionType.Radius;
                    }
               }
          }

          protected override void OnCancel(ref bool veto)
          {
               // Runs before the base cancel, so selection marks and the selectable state are
               // reset even if cancel is vetoed.
               Cleanup();

               base.OnCancel(ref veto);

               if (veto) return;

               Viewport.PreviewKeyDown -= (Viewport_PreviewKeyDown);
               m_MouseMovePoint = null;
          }

          /// <summary>
          /// Deselects both picks and every recorded item. When two circles were picked, the picks
          /// hold their centre points, so the circles themselves are deselected through
          /// m_SelectedItems. Relies on OnStart having created m_SelState.
          /// </summary>
          private void Cleanup()
          {
               if (m_FirstEntity != null) m_FirstEntity.Selected = false;
               if (m_SecondEntity != null) m_SecondEntity.Selected = false;
               foreach (SelectedItem selectedItem in m_SelectedItems)
               {
                    selectedItem.Item.Selected = false;
               }
               m_SelState.RestoreOriginalState();

               Viewport.Invalidate();
          }

          protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
          {
               if (e.Button != System.Windows.Forms.MouseButtons.Left)
                    return;

               HandleMouseClick();
          }

          /// <summary>
          /// Returns without effect while m_MouseMovePoint is null. OnCancel resets it to null.
          /// </summary>
          protected void HandleMouseClick()
          {
               if (m_MouseMovePoint == null)
                    return;

               double x = m_MouseMovePoint.X;
               double y = m_MouseMovePoint.Y;

               AddPoint(x, y);

          }

          private void AddPoint(double x, double y)
          {
               
          }

          public SketchDimension() : base(true, true, false, typeof(SketchDimension).Name, typeof(SketchDimension).FullName, typeof(SketchDimension).Name, string.Empty)
          {
               UIProvider = null;


               // Blue preview drawn with line size 1 and width factor 0.9, shared by every preview
               // call in the overlay.
               m_PreviewDrawParams = new DimensionPreviewDrawParams(System.Drawing.Color.Blue)
               {
                    LineSize = 1,
                    WidthFactor = 0.9
               };

               // Created here because OnMouseDown, UpdateSelection and Cleanup all iterate it.
               m_SelectedItems = new List<SelectedItem>();
          }

          private SelectableState m_SelState;
          private List<SelectedItem> m_SelectedItems;
          /// <summary>
          /// Counts only clicks that added an entity. Both the single-pick accept check and the Tab
          /// handler depend on it.
          /// </summary>
          private int m_ClickCount;
          private bool m_IsDrawing;

          /// <summary>
          /// Written by the overlay for PointLine and PointPoint, then read by OnAccept for those
          /// same types.
          /// </summary>
          private Plane m_CurrentPlane;

          private SelectedItem m_SelectedItem;
          private DimensionType m_DimType;
          private Entity m_FirstEntity;
          private Entity m_SecondEntity;
          /// <summary>
          /// Measurement end points set by GetDimType for PointPoint and LinesParallel. They can be
          /// circle centres or projected points rather than picked entities.
          /// </summary>
          private Point m_FirstPoint;
          private Point m_SecondPoint;

          private System.Drawing.Point m_MouseLocation;
          private devDept.Geometry.Point2D m_MouseScreenLocation;
          protected Point2D m_MousePlaneLocation = new Point2D();
          protected Point3D m_MouseWorldLocation = Point3D.Origin;
          protected DimensionPreviewDrawParams m_PreviewDrawParams;
          #endregion Common
     }
}
