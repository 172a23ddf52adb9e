/*
 * A drawing feature bound to a work plane whose whole content is the entities added to it: lines,
 * arcs, circles, splines, slots, ellipses, text, meshes and dimensions. Each Add method builds or
 * receives an Eyeshot entity, hands it to the inherited AddEntity and returns it. Geometry methods
 * taking world points convert them into the feature's local system first, mostly through
 * GlobalFrame. Dimension, mesh and text methods, and those taking Point2D values, add what they
 * get without that conversion. The ToGlobal/ToLocal helpers translate between world space and the
 * draft plane's 2D axes, and GetMouseMovePoint uses them to turn a cursor position into plane
 * coordinates. The plane itself is saved as an id and resolved again on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features {
    public class Draft : AFeature {

        /// <summary>
        /// Creates an empty draft on plane p; the local frame is taken from the plane's origin and
        /// its X and Y axes, so plane and frame start aligned.
        /// </summary>
        public Draft(string name, WorkPlane p) : base(name, p.Doc, new TransformableFeatureEntityCollection(p.Doc, name)) {
            this.DraftPlane = p;
            this.LocalFrame = new Geometry.Frame(p.Geometry.Origin, p.Geometry.AxisX, p.Geometry.AxisY);
        }

        /// <summary>
        /// Rebuilds a draft from XML. PlaneID is resolved through serData.Features, so the work
        /// plane must already be registered there when this draft is read; ConvertToXElement writes
        /// the matching id.
        /// </summary>
        public Draft(XElement elmt, FeatureSerializationContext serData)
            : base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc)) {
            this.DraftPlane = (WorkPlane)serData.Features[elmt.Attribute("PlaneID")];
            this.LocalFrame = new Geometry.Frame(this.DraftPlane.Geometry.Origin, this.DraftPlane.Geometry.AxisX, this.DraftPlane.Geometry.AxisY);
        }

        /// <summary>
        /// Same as the first constructor, except that the entity collection is created from the
        /// given block rather than from the name.
        /// </summary>
        public Draft(string name, WorkPlane p, Block block) : base(name, p.Doc, new TransformableFeatureEntityCollection(p.Doc, block)) {
            this.DraftPlane = p;
            this.LocalFrame = new Geometry.Frame(p.Geometry.Origin, p.Geometry.AxisX, p.Geometry.AxisY);
        }



        /// <summary>
        /// Plane to which every 2D coordinate in the ToGlobal/ToLocal helpers refers; set only by
        /// the constructors.
        /// </summary>
        public WorkPlane DraftPlane { get; private set; }
        /// <summary>
        /// Adds an entity produced elsewhere as it is, with no coordinate conversion, and returns
        /// the same instance so the caller can keep working with it.
        /// </summary>
        public devDept.Eyeshot.Entities.Entity AddEntityAsOperationResult (devDept.Eyeshot.Entities.Entity result) {
            AddEntity(result);
            return result;
        }
        /// <summary>
        /// Recalculates nothing; the entities already added stay exactly as they are.
        /// </summary>
        public override void Compute()
        {
            
        }

        /// <summary>
        /// Stores the draft plane by its id from ctx.Features, the key the deserializing
        /// constructor looks up again.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
            XElement elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("PlaneID", ctx.Features[DraftPlane]);
            return elmt;
        }



        /// <summary>
        /// Determines local coordinates of mouse position on current work plane
        /// </summary>
        /// <param name="mousePos">The mouse position</param>
        /// <returns>Null if ray does not hit the workpane</returns>
        public Point2D GetMouseMovePoint(DocumentModel viewport, System.Drawing.Point mousePos, bool snap = true) {
            Line ln = viewport.GetPickingRay(mousePos);
            // A snapped point, when snapping is on and one exists, wins over the raw ray hit; both
            // paths end in ToLocalPoint, so any non-null result is in draft plane coordinates.
            if (snap && viewport.SnappingMgr.CurrentClosest != null)
                return ToLocalPoint(viewport.SnappingMgr.CurrentClosest.Coordinates);
            Point3D hit;
            // When LinePlaneIntersection reports no hit, for instance for a ray parallel to the
            // plane, control falls through to null.
            if (Utility.LinePlaneIntersection(ln.StartPoint, ln.EndPoint, DraftPlane.Geometry.Equation, out hit))
                return ToLocalPoint(hit);
            return null;
        }


        /// <summary>
        /// Public entry to the inherited RemoveEntity for callers outside the feature.
        /// </summary>
        public void Remove (devDept.Eyeshot.Entities.Entity ent) {
            RemoveEntity(ent);
        }


        //-------------------------------------------------------
        //             T O   C U R R E N T   P L A N E 
        //-------------------------------------------------------

        /// <summary>
        /// Converts from the current draft planes's local coordinate system to global.
        /// </summary>
        /// <param name="p">Slot Point in draft plane coords</param>
        /// <returns>Slot Point in world coords</returns>
        public Point3D ToGlobalPoint(Point2D p) {
            // Unlike ToGlobalVector, this goes through the plane's PointAt, because a point needs
            // the plane origin while a vector does not.
            return DraftPlane.Geometry.PointAt(p);
        }

        public Vector3D ToGlobalVector(Vector2D v) {
            // Origin-free combination of the axes. Example with AxisX=(1,0,0) and AxisY=(0,0,1):
            // v=(2,3) gives (2,0,3).
            return DraftPlane.Geometry.AxisX * v.X + DraftPlane.Geometry.AxisY * v.Y;
        }

        /// <summary>
        /// Converts from global world point to current draftplane's local coordinate system.
        /// </summary>
        /// <param name="p">Slot Point in world coords</param>
        /// <returns>Slot Point in draft plane coords</returns>
        public Point2D ToLocalPoint(Point3D p) {
            // Project gives the point's 2D position in the plane, so any offset along the plane
            // normal is dropped.
            return DraftPlane.Geometry.Project(p);
        }

        public Vector2D ToLocalVector(Vector3D v) {
            // Each component is the dot product with one plane axis. Example with AxisX=(1,0,0)
            // and AxisY=(0,1,0): v=(3,4,5) gives (3,4), and the part along the normal, 5, is lost.
            return new Vector2D(Vector3D.Dot(v, DraftPlane.Geometry.AxisX), Vector3D.Dot(v, DraftPlane.Geometry.AxisY));
        }

        //-------------------------------------------------------
        //                     A D D   I N S T A N C E 
        //-------------------------------------------------------
        #region Dimension instances

        /// <summary>
        /// Adds a Radial dimension to closest point on the passed in circle. Order of points is important.
        /// </summary>
        /// <param name="circle">Circle</param>
        /// <param name="placepoint">Place point</param>
        /// <param name="textHeight">Text height for this dimension</param>
        public Entity AddRadialDimension(Circle circle, Point3D placepoint, double textHeight) {
            // The circle and place point go straight into the dimension, with no conversion to
            // local coordinates, unlike the geometry methods below.
            RadialDim rd = new RadialDim(circle, placepoint, textHeight);
            AddEntity(rd);
            return rd;
        }

        public Entity AddDiametricDimension(Circle circle, Point3D placepoint, double textHeight, arrowheadType arrowHead)
        {
            // Both ends share one arrowhead style; the circle and place point are used
            // unconverted.
            DiametricDim dd = new DiametricDim(circle, placepoint, textHeight);
            dd.LeftArrowhead = arrowHead;
            dd.RightArrowhead = arrowHead;

            AddEntity(dd);
            return dd;
        }


        public Entity AddLinearDimension (devDept.Geometry.Plane plane, Point3D start, Point3D end, Point3D placepoint, double textHeight, arrowheadType arrowHead)
        {
            // The given plane is passed through instead of DraftPlane, the points are not
            // converted, and both ends get the same arrowhead.
            var ld = new devDept.Eyeshot.Entities.LinearDim (plane, start, end, placepoint, textHeight);
            ld.LeftArrowhead = arrowHead;
            ld.RightArrowhead = arrowHead;
            AddEntity(ld);
            return ld;
        }


        public Entity AddAlignedDimension(devDept.Geometry.Plane plane, Point3D start, Point3D end, Point3D placepoint, double textHeight, arrowheadType arrowHead)
        {
            var ld = new devDept.Eyeshot.Entities.LinearDim(plane, start, end, placepoint, textHeight);
            ld.LeftArrowhead = arrowHead;
            ld.RightArrowhead = arrowHead;
            AddEntity(ld);
            return ld;
        }


        public Entity AddAngularDimension (devDept.Geometry.Plane plane, Line l1, Line l2, Point3D quadrantPoint, Point3D placepoint, double textHeight, arrowheadType arrowHead)
        {
            // A degree sign is appended as the text suffix, and both ends share one arrowhead
            // style; lines and points are used unconverted.
            var ad = new AngularDim(plane, l1, l2, quadrantPoint, placepoint, textHeight);
            ad.TextSuffix = "°";
            ad.LeftArrowhead = arrowHead;
            ad.RightArrowhead = arrowHead;
            AddEntity(ad);
            return ad;
        }

        public Entity AddAngularArcDimension (devDept.Geometry.Plane plane, Point3D startPoint, Point3D endPoint, Point3D placePoint, double textHeight, arrowheadType arrowHead) {

            // Takes points instead of two lines, but applies the same suffix and arrowheads as
            // AddAngularDimension.
            var ad = new AngularDim(plane, startPoint, endPoint, placePoint, textHeight);
            ad.TextSuffix = "°";
            ad.LeftArrowhead = arrowHead;
            ad.RightArrowhead = arrowHead;
            AddEntity(ad);
            return ad;
        }
        #endregion

        #region Geometry instances

        /// <summary>
        /// Adds an instance to this formless feature. A Formless feature has no other definition other than it's instances.
        /// Note: Global coords are transformed to local coords -- Do not store in feature  !!!!!!!!!!!!!!!!!!
        /// </summary>

        public Entity AddLine(Point3D start, Point3D end,
                                Color entColor,
                                colorMethodType clrMethod,
                                colorMethodType lwMethod,
                                float lineWidth) {
            // Both ends go through GlobalFrame.ToLocalPoint, so the stored line is in
            // feature-local coordinates; world points added unchanged would land wrongly whenever
            // the frame is not the identity.
            var line = new Line(GlobalFrame.ToLocalPoint(start), GlobalFrame.ToLocalPoint(end));
            line.ColorMethod = clrMethod;
            line.Color = entColor;
            // Line weight handling is driven by lwMethod through LineWeightMethod.
            line.LineWeightMethod = lwMethod;
            line.LineWeight = lineWidth;
            AddEntity(line);
            return line;
        }

        public Entity AddPoint(Point3D pos,
                               float Pointsize) {
            // The position is converted to local as in AddLine; Pointsize is handed to the entity
            // unchanged.
            var point = new devDept.Eyeshot.Entities.Point(GlobalFrame.ToLocalPoint(pos), Pointsize);
            AddEntity(point);
            return point;
        }


        public Entity AddArcCenter2Points (Point3D p1, Point3D p2, Point3D p3) {
            // Each point is converted to local before the arc is built from them in the order p1,
            // p2, p3.
            var arc = new Arc(GlobalFrame.ToLocalPoint(p1), GlobalFrame.ToLocalPoint(p2), GlobalFrame.ToLocalPoint(p3));
            AddEntity(arc);
            return arc;
        }

        public Entity AddArc3Points (Point3D p1, Point3D p2, Point3D p3) {
            var arc = new Arc(GlobalFrame.ToLocalPoint(p1), GlobalFrame.ToLocalPoint(p2), GlobalFrame.ToLocalPoint(p3), false);
            AddEntity(arc);
            return arc;
        }

        public Entity AddCircle(Point2D center, double radius) {

            // center is taken as already local: its X and Y are used directly with Z fixed at 0,
            // and no GlobalFrame conversion takes place.
            var circle = new Circle(center.X, center.Y, 0, radius);
            AddEntity(circle);
            return circle;
        }

        public Entity AddCircle3Points(Point3D p1, Point3D p2, Point3D p3)
        {
            // All three points are converted to local before the circle through them is built.
            var circle = new Circle(GlobalFrame.ToLocalPoint(p1), GlobalFrame.ToLocalPoint(p2), GlobalFrame.ToLocalPoint(p3));
            AddEntity(circle);
            return circle;
        }

        public Entity AddMesh(Mesh mesh,
                                Color color,
                                colorMethodType cmt) {
            // Changes the caller's mesh: the colour settings are written onto it, and that same
            // instance is added with no coordinate conversion.
            mesh.Color = color;
            mesh.ColorMethod = cmt;
            AddEntity(mesh);
            return mesh;
        }



        public Entity AddCurve(ICurve curve) {
            // The curve is cloned so the caller's entity keeps its world position, and the copy is
            // moved by the inverse of GlobalFrame's transform, the whole-entity counterpart of
            // ToLocalPoint. The cast needs curve to be an Entity and throws InvalidCastException
            // otherwise.
            var crv = (Entity)((Entity)curve).Clone();
            crv.TransformBy(this.GlobalFrame.GetInverseTransform());
            AddEntity(crv);
            return crv;
        }


        /// <summary>
        /// Adds a spline represented by points local to the draft plane
        /// </summary>
        /// <param name="localPoints">Draft plane's local points</param>
        /// <returns></returns>
        public Entity AddSpline(IList<Point2D> localPoints) {
            // Each 2D point is lifted to Z=0 without any frame conversion, then interpolated with
            // a cubic spline.
            var spline = Curve.CubicSplineInterpolation(localPoints.Select(lp => new Point3D(lp.X, lp.Y, 0)).ToList(), false);
            AddEntity(spline);
            return spline;
        }

        /// <summary>
        /// Adds a spline represented by points global world points
        /// </summary>
        /// <param name="globalPoints">Global world points</param>
        /// <returns></returns>
        public Entity AddSpline(IList<Point3D> globalPoints) {
            // World points are projected with the draft plane's ToLocalPoint, not with
            // GlobalFrame, and laid at Z=0 before interpolation.
            var spline = Curve.CubicSplineInterpolation(globalPoints.Select(gp => {
                Point2D p = ToLocalPoint(gp);
                return new Point3D(p.X, p.Y, 0);
            }).ToList(), false);
            AddEntity(spline);
            return spline;
        }

        public Entity AddText (Text text) {
            // The Text entity is added as given, without conversion or copy, so the caller's
            // instance becomes part of the feature.
            var crvText = text;
            AddEntity(crvText);
            return crvText;
        }

        public Entity AddRectangle(Point2D p, double width, double height, double angle, bool centered = false) {
            // p is used as given, without GlobalFrame conversion; angle and centered pass straight
            // to CreateRectangle.
            var rect = CompositeCurve.CreateRectangle(p.X, p.Y, width, height, angle, centered);
            AddEntity(rect);
            return rect;
        }

        public Entity AddRectangleWithCornerRadius(Point2D p, double width, double height, double angle, double radius, bool centered = false)
        {
            // As in AddRectangle, p is taken as local and not converted.
            var rect = CompositeCurve.CreateRoundedRectangle(p.X, p.Y, width, height, radius, 0, centered);
            AddEntity(rect);
            return rect;
        }
        /// <summary>
        /// Passing in global world points that are converted to the local draft frame
        /// </summary>
        /// <param name="startPoint">Startpoint in world coords</param>
        /// <param name="endPoint">Endpoint in world coords</param>
        /// <param name="slotRadius">radius in both directions</param>
        /// <returns></returns>
        public Entity AddLinearSlot(Point3D startPoint, Point3D endPoint, double slotRadius) {
            try {
                // Both ends are converted to local first; only their X and Y are used for the
                // direction below.
                startPoint = GlobalFrame.ToLocalPoint(startPoint);
                endPoint = GlobalFrame.ToLocalPoint(endPoint);
                // v1 is the local X axis, and the signed angle from it to the start-to-end
                // direction sets the slot's rotation. Example: start (0,0) and end (0,5) give a
                // quarter turn and a length of 5.
                var v1 = new Vector2D(1, 0);
                v1.Normalize();
                var v2 = new Vector2D(new Point2D(startPoint.X, startPoint.Y),
                                                    new Point2D(endPoint.X, endPoint.Y));
                v2.Normalize();
                var angle = Vector2D.SignedAngleBetween(v1, v2);

                // The length is the 3D distance between the converted points, so a difference in
                // local Z lengthens the slot.
                var compositeCurve = CompositeCurve.CreateSlot(startPoint.X, startPoint.Y,
                                      Point3D.Distance(startPoint, endPoint), slotRadius, angle, false);

                AddEntity(compositeCurve);
                return compositeCurve;
            } catch {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.Resources.sErrorAddCircSlot, Resources.Resources.sGeometryCreation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return null;
        }

        public Entity AddCircularSlot(Point3D pCenter, double startAngle, double spanAngle, double radius, double slotRadius) {
            try {
                // The center is converted to local; angles and radii are used as given.
                pCenter = GlobalFrame.ToLocalPoint(pCenter);
                // A negative span is normalized into a start and a positive sweep covering the
                // same arc. Example: start 90 with span -30 becomes start 60 with span 30.
                if (spanAngle < 0) {
                    startAngle += spanAngle; spanAngle = -spanAngle;
                }
                var compositeCurve = CompositeCurve.CreateCircularSlot(pCenter.X, pCenter.Y, startAngle, spanAngle, radius, slotRadius);

                AddEntity(compositeCurve);
                return compositeCurve;
            } catch {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.Resources.sErrorAddCircSlot, Resources.Resources.sGeometryCreation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return null;
        }

        public Entity AddEllipseByCenterAndRadius (Point3D center, Vector2D axisX, Vector2D axisY, double radiusX, double radiusY) {
            // The axis vectors arrive in draft plane 2D coordinates: ToGlobalVector lifts them
            // into world space, then GlobalFrame.ToLocalVector brings them into the feature's
            // frame. The center is converted the same way, both for the plane origin and for the
            // ellipse center.
            var ellipse = new Ellipse(
                                new devDept.Geometry.Plane(GlobalFrame.ToLocalPoint(center),
                                    GlobalFrame.ToLocalVector(ToGlobalVector(axisX)),
                                    GlobalFrame.ToLocalVector(ToGlobalVector(axisY))),
                                GlobalFrame.ToLocalPoint(center),
                                radiusX,
                                radiusY);
            AddEntity(ellipse);
            return ellipse;
        }

        #endregion
    }
}
