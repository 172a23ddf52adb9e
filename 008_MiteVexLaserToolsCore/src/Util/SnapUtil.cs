/*
 * Finds the vertex, edge or face under the mouse in a DocumentModel, and shows centre snap markers
 * for a draft's circles and ellipses. The draft constructor adds one CenterSnapPoint per Circle or
 * Ellipse centre to the viewport's entities and redraws. Cleanup removes those markers again, so
 * it must be called on the same instance before the draft's snapping ends. GetEntityUnderCursor is
 * static and shares no state with the markers; it asks the viewport for items under the cursor and
 * sorts them into three out parameters. CreateVertexSnapPoint builds a coloured point entity for a
 * vertex marker.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using System.Collections.Generic;
using System.Drawing;
using Brep = devDept.Eyeshot.Entities.Brep;
using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.Core.Util {
    public class SnapUtil {

        /// <summary>
        /// Holds exactly the markers this instance added to m_Viewport, so that Cleanup can remove
        /// only those.
        /// </summary>
        private List<CenterSnapPoint> m_Points;
        private DocumentModel m_Viewport;

        #region Contructors
        public SnapUtil(DocumentModel vp) {
            m_Viewport = vp;
            m_Points = new List<CenterSnapPoint>();
        }

        /// <summary>
        /// Only the draft's directly owned entities are scanned, and only Circle and Ellipse
        /// entities give a marker; every other entity is skipped.
        /// </summary>
        public SnapUtil(DocumentModel vp, Draft draft) {
            m_Viewport = vp;
            m_Points = new List<CenterSnapPoint>();

            foreach (Entity ent in draft.Entities.OwnedEntities) {
                if(ent is Circle) {
                    var snapPoint = new CenterSnapPoint((ent as Circle).Center);
                    m_Points.Add(snapPoint);
                }
                else if(ent is Ellipse) {
                    CenterSnapPoint snapPoint = new CenterSnapPoint((ent as Ellipse).Center);
                    m_Points.Add(snapPoint);
                }
            }

            // Regen and Invalidate follow AddRange so the new markers are built and drawn at once.
            vp.Entities.AddRange(m_Points);
            vp.Entities.Regen();
            vp.Invalidate();
        }

        /// <summary>
        /// Cleanup calls neither Regen nor Invalidate, so the removed markers may stay on screen
        /// until the viewport next redraws. Calling it twice is harmless because the list is
        /// emptied.
        /// </summary>
        public void Cleanup() {
            foreach(var snapPoint in m_Points) {
                m_Viewport.Entities.Remove(snapPoint);
            }
            m_Points.Clear();
        }

        #endregion

        /// <summary>
        /// The byEntity colour and line-weight methods make the point use its own Color rather than
        /// its layer's.
        /// </summary>
        public static Entity CreateVertexSnapPoint(Point3D p, float pSize, Color clr) {

            return new Point(p, pSize) { 
                                    ColorMethod = colorMethodType.byEntity,
                                    Color = clr, 
                                    LineWeightMethod = colorMethodType.byEntity                                    
            };

        }

        /// <summary>
        /// All three outputs start as null and stay null for any kind not found. Each item under
        /// the cursor is checked in order, and a later item of the same kind overwrites an earlier
        /// one.
        /// </summary>
        public static void GetEntityUnderCursor(DocumentModel viewport, System.Drawing.Point mouseLocation, 
            out devDept.Geometry.Point3D currentVertex, out devDept.Eyeshot.Entities.ICurve currentEdge, out devDept.Eyeshot.Entities.Brep.Face currentFace,
                bool getVertex = true, bool getEdge = true, bool getface = true,
                    bool getMeshVertex = true, bool getPointAsVertex = true ) {
			currentVertex = null;
			currentEdge = null;
			currentFace = null;
            devDept.Geometry.Point3D cursorWorldPosition = null;

            var filterflags = new System.Collections.Generic.List<devDept.Eyeshot.selectionFilterType>();

            // Each get* flag adds one selection filter; with every flag false the list is empty.
            if (getVertex) filterflags.Add(devDept.Eyeshot.selectionFilterType.Vertex);
            if (getEdge) filterflags.Add(devDept.Eyeshot.selectionFilterType.Edge);
            if (getface) filterflags.Add(devDept.Eyeshot.selectionFilterType.Face);
            if (getPointAsVertex) filterflags.Add(devDept.Eyeshot.selectionFilterType.Point);


			System.Collections.Generic.List<devDept.Eyeshot.SelectedItem> itemsUnderCursor = viewport.GetItemsUnderMouseCursor(mouseLocation, filterflags);

			// This is an early exit when nothing is under the cursor; the outputs are already
			// null.
			if (itemsUnderCursor.Count == 0) return;

			// Vertex, edge and face are tried in turn as exclusive cases. The Point check below
			// runs for every item, so a Point entity can replace a vertex found by an earlier
			// item.
			foreach (devDept.Eyeshot.SelectedItem si in itemsUnderCursor) {
				devDept.Eyeshot.SelectedVertex vertex = si as devDept.Eyeshot.SelectedVertex;
				if (vertex != null) {
					devDept.Geometry.Point3D point3D = vertex.GetPoint();
					currentVertex = point3D;
					cursorWorldPosition = point3D.Copy();
				} else {
					devDept.Eyeshot.SelectedEdge edge = si as devDept.Eyeshot.SelectedEdge;
					if (edge != null) {
						devDept.Eyeshot.Entities.ICurve[] icurveArray = new devDept.Eyeshot.Entities.ICurve[] { edge.GetCurve() };
						currentEdge = icurveArray[0];
					} else {
						devDept.Eyeshot.SelectedFace face = si as devDept.Eyeshot.SelectedFace;
						if (face != null) {
							devDept.Eyeshot.Entities.Brep brep = face.Item as devDept.Eyeshot.Entities.Brep;
							if (brep != null) {
								devDept.Eyeshot.Entities.Brep.Face brepFace = brep.Faces[face.Index];
								// A Brep face whose Parametric surface is null is rebuilt first,
								// so callers receive a face with its surface data built.
								if (brepFace.Parametric == null) brep.Rebuild();
								currentFace = brepFace;
							} else if (face.Item is devDept.Eyeshot.Entities.Mesh) {
								// The world position comes from a vertex found earlier in the loop
								// or, failing that, from ScreenToWorld on the mouse location.
								if (cursorWorldPosition == null) cursorWorldPosition = viewport.ScreenToWorld(mouseLocation);
								face.GetNormal(cursorWorldPosition);
                                double vertexRealDepth;
                                devDept.Geometry.Point3D closestVertex = face.GetClosestMeshVertex(cursorWorldPosition, out vertexRealDepth);
                                var vertexOnScreen = viewport.WorldToScreen(closestVertex);
								var cursorOnScreen = viewport.WorldToScreen(cursorWorldPosition);
								// Z is set to zero on both projected points so only their 2D
								// screen separation is measured. For example, a vertex projected 5
								// pixels from the cursor (5 < 8) snaps as currentVertex, while one
								// 10 pixels away does not.
								vertexOnScreen.Z = 0;
								cursorOnScreen.Z = 0;
								double screenDistance = vertexOnScreen.DistanceTo(cursorOnScreen);
								if (screenDistance < 8) {
									cursorWorldPosition = closestVertex;
									currentVertex = closestVertex;
								}
							}
						}
					}
				}
				// A Point entity's first vertex is cloned, so the returned vertex does not share
				// an instance with the entity.
				devDept.Eyeshot.Entities.Point point = si.Item as devDept.Eyeshot.Entities.Point;
				if (point != null) {
                    currentVertex = (devDept.Geometry.Point3D)point.Vertices[0].Clone();
                    cursorWorldPosition = currentVertex.Copy();
                }
			}
        }

    }

    /// <summary>
    /// CenterSnapPoint is a Point with size 5; its distinct type lets draft markers be told apart
    /// from other points.
    /// </summary>
    public class CenterSnapPoint : Point {
        public CenterSnapPoint(Point3D p) : base(p, 5f){}
    }
}
