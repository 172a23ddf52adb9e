/*
 * Reads an OpenCASCADE .brep file on a background worker and builds one Eyeshot Brep entity from
 * it, which WorkCompleted then adds to a Design. ReadBrepFile loads the shape, records every
 * vertex position, and then walks a NURBS-converted copy through ConvertShape, which recurses
 * through compounds, solids, shells and wires down to faces, edges and vertices. ConvertFace is
 * the only method that fills the shared Edges and Faces lists, and only for B-spline faces: each
 * becomes an Eyeshot NURBS surface bounded by loops of edges, and each edge's end points are
 * matched against VertexPositions to get vertex indices. These instance lists are never cleared,
 * so VertexPositions must be filled before any face is converted.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Serilog;

using OCC.BRepBuilderAPI;

using MiteVex.LaserTools.OCCT.Extensions;
using System.Drawing;

using OCC.gp;
using OCC.TopoDS;
using OCC.TopLoc;
using OCC.BRep;
using OCC.BRepTools;
using OCC.BRepAdaptor;
using OCC.TopAbs;

using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using OCC.ShapeFix;

using OCC.Geom2d;

using ColorType = System.Drawing.Color;
using System.Runtime;
using OCC.Adaptor3d;
using devDept.Geometry;
using OCC.Geom;
using OCC.GeomAbs;
using OCC.GeomAdaptor;
using OCC.ShapeExtend;

#endregion

namespace MiteVex.LaserTools.OCCT.EntityAdapters {
    /// <summary>
    /// Eyeshot worker that reads a .brep file in the background and converts its
    /// vertices, edges and faces into an Eyeshot Brep entity.
    /// - Each work unit is associated with a single file. If you are importing multiple files, you will
    /// need a work unit per file.
    /// </summary>
    public class BrepReaderWorkUnit : WorkUnit {
        #region Class Methods

        /// <summary>
        /// Passed to the Eyeshot Brep constructor as its tolerance when ReadBrepFile builds the
        /// result.
        /// </summary>
        public static readonly double IMPORT_BREP_TRIM_TOL = 0.001;

        #endregion Class Methods

        #region Instance Methods

        /// <summary>
        /// Only stores the path; nothing is read until DoWork runs on the worker.
        /// </summary>
        public BrepReaderWorkUnit(string sourceFilePath) {
            FileName = sourceFilePath;
        }

        /// <summary>
        /// If ReadBrepFile throws, the exception is discarded, nothing is added to ImportEntities
        /// and WorkCompleted then has no entity to add; the finally block stops the animation on
        /// both paths.
        /// </summary>
        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs) {
            try {
                try {
                    ImportEntities.Add((Entity)ReadBrepFile(FileName));
                } catch {
                }
            } finally {
                StopContinuousAnimation(worker);
            }
        }

        /// <summary>
        /// Read a .brep file and return a Brep object.
        /// </summary>
        /// <param name="fileName">The brep file to read</param>
        protected Brep ReadBrepFile(string fileName) {
            try {
                TopoDS_Shape aShape = new TopoDS_Shape();
                BRep_Builder aBuilder = new BRep_Builder();
                // BRepTools.Read fills aShape through the ref parameter and returns false when the
                // file can't be read, which becomes an exception here.
                Boolean readResult = BRepTools.Read(ref aShape, fileName, aBuilder);
                if (!readResult) {
                    throw new InvalidOperationException($"Brep reader encountered a problem while reading file \"{fileName}\".");
                }

                // Every vertex of the shape is collected once, before any face is converted.
                // ConvertFace matches edge ends against this list, so an index here is also the
                // index of the matching Brep.Vertex in Vertices.
                VertexPositions = aShape.GetAllVertices().ConvertAll(vert => BRep_Tool.Pnt(vert));
                // Kept parallel to VertexPositions: entry i in both lists is the same point.
                Vertices = VertexPositions.ConvertAll(pnt => new Brep.Vertex(pnt.x, pnt.y, pnt.z));

                // The NURBS copy is converted first so its B-spline faces fill Edges and Faces.
                // Those lists are shared by later conversions, so whatever ConvertShape on aShape
                // adds to them is removed again.
                BRepBuilderAPI_NurbsConvert nurbsConvert = new BRepBuilderAPI_NurbsConvert();
                nurbsConvert.Perform(aShape);
                TopoDS_Shape nurbs = nurbsConvert.Shape();
                Object newNurbsBrep = ConvertShape(nurbs);

                // The counts are taken after the NURBS pass. For example, if that pass left 12
                // edges and the second pass brings Edges to 20, RemoveRange(12, 8) drops the 8
                // extras, so only the NURBS pass's entries remain.
                int nurbsEdgeCount = Edges.Count;
                int nurbsFaceCount = Faces.Count;
                Object newBrep = ConvertShape(aShape);
                Edges.RemoveRange(nurbsEdgeCount, Edges.Count - nurbsEdgeCount);
                Faces.RemoveRange(nurbsFaceCount, Faces.Count - nurbsFaceCount);

                // The edge indices in the face loops and the vertex indices in the edges refer to
                // positions in these arrays, which copy the lists in order.
                var eyesBrepVertTable = Vertices.ToArray();

                Brep result = new Brep(eyesBrepVertTable, Edges.ToArray(), Faces.ToArray(), (Brep.Face[][])null, IMPORT_BREP_TRIM_TOL);

                return result;
            } catch (Exception e) {
                // Any failure, including a false read result, is wrapped with the original as the
                // inner exception.
                throw new Exception($"Could not read Brep file.", e);
            }
        }

        /// <summary>
        /// Dispatches on the topological type. Container types recurse through their sub-shapes, so
        /// faces are reached depth first and add to Edges and Faces in that order. If a branch
        /// throws, result stays null and null is returned, so a failing sub-shape leaves a null in
        /// its parent's list while its siblings are still converted.
        /// </summary>
        private Object ConvertShape(TopoDS_Shape aShape) {
            Object result = null;

            try {
                switch (aShape.shapeType) {
                    case TopAbs_ShapeEnum.TopAbs_COMPOUND:
                        result = ConvertCompound(TopoDS.ToCompound(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_COMPSOLID:
                        result = ConvertCompSolid(TopoDS.ToCompSolid(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_SOLID:
                        result = ConvertSolid(TopoDS.ToSolid(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_SHELL:
                        result = ConvertShell(TopoDS.ToShell(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_FACE:
                        result = ConvertFace(TopoDS.ToFace(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_WIRE:
                        result = ConvertWire(TopoDS.ToWire(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_EDGE:
                        result = GetEdgeVertices(TopoDS.ToEdge(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_VERTEX:
                        result = ConvertVertex(TopoDS.ToVertex(aShape));
                        break;
                    case TopAbs_ShapeEnum.TopAbs_SHAPE:
                        // A generic shape is returned as the shape paired with the conversions of
                        // its children, the same form the container methods return.
                        result = (aShape, aShape.elementsAsList.ConvertAll(subShape => ConvertShape(subShape)));
                        break;
                    default:
                        // This throw lands in the catch below, so an unknown type also yields
                        // null.
                        throw new ArgumentException("The given shape is not of a type we can convert.", nameof(aShape));
                }
            } catch (Exception e) {
                new Exception($"Could not convert occ shape.", e);
            }

            return result;
        }

        /// <summary>
        /// Pairs the compound with the conversion of each direct sub-shape, in the order
        /// elementsAsList gives them.
        /// </summary>
        private (TopoDS_Compound, List<Object>) ConvertCompound(TopoDS_Compound compound) {
            (TopoDS_Compound, List<Object>) result = (compound, new List<Object>());

            try {
                foreach (TopoDS_Shape subShape in compound.elementsAsList) {
                    result.Item2.Add(ConvertShape(subShape));
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ compound.", e);
            }
        }

        /// <summary>
        /// Same pattern as ConvertCompound, for the solids of a compound solid.
        /// </summary>
        protected (TopoDS_CompSolid, List<Object>) ConvertCompSolid(TopoDS_CompSolid compSolid) {
            (TopoDS_CompSolid, List<Object>) result = (compSolid, new List<Object>());

            try {
                foreach (TopoDS_Shape subShape in compSolid.elementsAsList) {
                    result.Item2.Add(ConvertShape(subShape));
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ compound solid.", e);
            }
        }

        /// <summary>
        /// Same pattern, for the shells of a solid; each shell's faces are reached through
        /// ConvertShell.
        /// </summary>
        protected (TopoDS_Solid, List<Object>) ConvertSolid(TopoDS_Solid solid) {
            (TopoDS_Solid, List<Object>) result = (solid, new List<Object>());

            try {
                foreach (TopoDS_Shape subShape in solid.elementsAsList) {
                    result.Item2.Add(ConvertShape(subShape));
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ solid.", e);
            }
        }

        /// <summary>
        /// Same pattern, for the faces of a shell; each face goes through ConvertShape to
        /// ConvertFace.
        /// </summary>
        protected (TopoDS_Shell, List<Object>) ConvertShell(TopoDS_Shell shell) {
            (TopoDS_Shell, List<Object>) result = (shell, new List<Object>());

            try {
                foreach (TopoDS_Shape subShape in shell.elementsAsList) {
                    result.Item2.Add(ConvertShape(subShape));
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ shell.", e);
            }
        }

        /// <summary>
        /// ConvertFace reads its wires itself and never calls this, so this runs only for wires met
        /// outside a face; each child edge goes to GetEdgeVertices.
        /// </summary>
        protected (TopoDS_Wire, List<Object>) ConvertWire(TopoDS_Wire wire) {
            (TopoDS_Wire, List<Object>) result = (wire, new List<Object>());

            try {
                foreach (TopoDS_Shape subShape in wire.elementsAsList) {
                    result.Item2.Add(ConvertShape(subShape));
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ wire.", e);
            }
        }

        /// <summary>
        /// Each pass of the loop converts the whole face, so the loop stops after its first pass
        /// and a face with several wires adds its edges and face once.
        /// </summary>
        protected (TopoDS_Face, List<Object>) ConvertFace(TopoDS_Face occFace) {
            (TopoDS_Face, List<Object>) result = (occFace, new List<Object>());

            try {
                foreach (TopoDS_Shape subShape in occFace.elementsAsList) {
                    TopLoc_Location loc = new TopLoc_Location();
                    // geomSurface is the face's underlying surface; the branches below cast it to
                    // the concrete type that matches the adaptor's surface type.
                    var geomSurface = BRep_Tool.Surface(occFace, ref loc);
                    var adaptor = new BRepAdaptor_Surface(occFace);
                    // The B-spline branch is the only one that adds to Edges and Faces. The
                    // cylinder, cone, sphere, torus and Bezier branches only add a pair to result,
                    // and the plane, offset, revolution and extrusion branches add nothing.
                    switch (adaptor.GetSurfaceType()) {
                        case GeomAbs_SurfaceType.GeomAbs_Plane:
                            var plane = adaptor.Plane();

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_Cylinder:
                            var cylinder = adaptor.Cylinder();

                            Geom_CylindricalSurface geomCylinder = (Geom_CylindricalSurface)geomSurface;

                            double radius = geomCylinder.Radius();
                            gp_Ax1 axis = geomCylinder.Axis();
                            gp_Ax3 position = geomCylinder.Position();
                            List<List<(Geom2d_Curve curve, double start, double end)>> paramCurves = occFace.GetOrderedEdgeLoopParametricCurves();
                            var cylinderCurves = occFace.GetOrderedEdgeLoopSpatialCurves();
                            // The Eyeshot cylinder takes the axis location and direction, the X
                            // direction of the surface's frame as reference, and the radius.
                            var eyeCylinder = new devDept.Geometry.CylindricalSurf(axis.Location().ToPoint3D(), 
                                                                                   axis.Direction().ToVector3D(), 
                                                                                   position.XDirection().ToVector3D(), 
                                                                                   radius);

                           result.Item2.Add((occFace, eyeCylinder));

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_Cone:
                            var conicalSurface = adaptor.Cone();

                            Geom_ConicalSurface geomConicalSurface = (Geom_ConicalSurface)geomSurface;

                            result.Item2.Add((occFace, geomConicalSurface));

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_Sphere:
                            var sphere = adaptor.Sphere();

                            Geom_SphericalSurface geomSphere = (Geom_SphericalSurface)geomSurface;
                            result.Item2.Add((occFace, geomSphere));

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_Torus:
                            var torus = adaptor.Torus();

                            Geom_ToroidalSurface geomTorus = (Geom_ToroidalSurface)geomSurface;
                            result.Item2.Add((occFace, geomTorus));

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_BezierSurface:
                            var bezier = adaptor.Bezier();

                            result.Item2.Add((occFace, bezier));

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_BSplineSurface:
                            var other = adaptor.BSpline();
                            // The knot sequences repeat each knot by its multiplicity, giving
                            // poles plus degree plus one values in each direction.
                            var uKnots = other.UKnotSequence().ToList();
                            var vKnots = other.VKnotSequence().ToList();

                            // OCCT numbers poles and weights from 1, so pole (i+1, j+1) is stored
                            // at [i, j], and its weight becomes the W coordinate of the Point4D.
                            Point4D[,] surfacePoints = new Point4D[other.NbUPoles(), other.NbVPoles()];
                            for (int i = 0; i < other.NbUPoles(); i++) {
                                for (int j = 0; j < other.NbVPoles(); j++) {
                                    var pole = other.Pole(i + 1, j + 1);
                                    surfacePoints[i, j] = new Point4D(pole.x, pole.y, pole.z, other.Weight(i + 1, j + 1));
                                }
                            }
                            // For example, 4 by 5 poles with U degree 3 and V degree 2 give 8 U
                            // knots and 8 V knots.
                            devDept.Geometry.NurbsSurf surf = new devDept.Geometry.NurbsSurf(other.UDegree(), uKnots.ToArray(), other.VDegree(), vKnots.ToArray(), surfacePoints);

                            // Each wire of the face becomes one Eyeshot loop, in the order
                            // GetAllWires returns them.
                            var wires = occFace.GetAllWires();
                            List<Brep.Loop> eyshotLoops = new List<Brep.Loop>();
                            foreach (TopoDS_Wire wire in wires) {
                                #region Fix Wire

                                // ShapeFix_Wire works on the wire in the context of the face with
                                // tolerance 1e-6. FixConnected joins edge ends that don't meet,
                                // FixReorder puts the edges in connection order, and the edges are
                                // then read from WireData rather than from the original wire.
                                ShapeFix_Wire fixWire = new ShapeFix_Wire(wire, occFace, 1e-6); // min value
                                List<Brep.OrientedEdge> occEdges = new List<Brep.OrientedEdge>();
                                bool isFixConnected = fixWire.FixConnected();
                                bool isReorderd = fixWire.FixReorder();
                                ShapeExtend_WireData wireData = fixWire.WireData();

                                #endregion Fix Wire
                                // WireData numbers its edges from 1.
                                for (int j = 0; j < wireData.NbEdges(); j++) {
                                    var edge = wireData.Edge(j + 1);
                                    // A degenerated edge, such as one collapsed to a point at a
                                    // pole, has no 3D curve, so it is left out of the loop.
                                    if (BRep_Tool.Degenerated(edge)) continue;
                                    var first = 0.0;
                                    var last = 0.0;
                                    // BRep_Tool.Curve sets first and last to the edge's parameter
                                    // range, and the adaptor limits the curve to that range.
                                    // BSpline() expects a B-spline curve, which the
                                    // NURBS-converted shape provides.
                                    var curve = new GeomAdaptor_Curve(BRep_Tool.Curve(edge, ref first, ref last), first, last);
                                    var bSplineCurve = curve.BSpline();
                                    var eyeCurve = bSplineCurve.ToEyeShotBSpline();

                                    var startPoint = bSplineCurve.StartPoint();
                                    var endPoint = bSplineCurve.EndPoint();
                                    // This takes the first stored position within 0.0001 of the
                                    // curve's start, and the next line does the same for its end.
                                    // If no position is that close, First throws and the whole
                                    // face conversion fails.
                                    var startIdx = VertexPositions.IndexOf(VertexPositions.First(sp => sp.IsEqual(startPoint, .0001)));
                                    var endIdx = VertexPositions.IndexOf(VertexPositions.First(sp => sp.IsEqual(endPoint, .0001)));

                                    Edges.Add(new Brep.Edge(eyeCurve, startIdx, endIdx));
                                    // The edge just added is at index Edges.Count - 1. Its sense
                                    // flag is false only when the edge is reversed in the wire.
                                    var orientedEdge = new Brep.OrientedEdge(Edges.Count - 1, edge.orientation != TopAbs_Orientation.TopAbs_REVERSED);

                                    occEdges.Add(orientedEdge);
                                }

                                var eyeLoop = new Brep.Loop(occEdges.ToArray());

                                eyshotLoops.Add(eyeLoop);
                            }

                            // Adding the face to Faces is what puts it in the final Brep; the
                            // loops refer to edges by their index in the shared Edges list.
                            var eyshotFace = new Brep.Face(surf, eyshotLoops.ToArray());

                            Faces.Add(eyshotFace);

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_OffsetSurface:
                            var offset = adaptor.OffsetValue();

                            break;
                        case GeomAbs_SurfaceType.GeomAbs_SurfaceOfRevolution:
                            break;
                        case GeomAbs_SurfaceType.GeomAbs_SurfaceOfExtrusion:
                            break;
                    };
                    // Records the surface type name once per face, in both passes; unlike Edges
                    // and Faces, these entries are not rolled back.
                    SurfaceTypeNames.Add(geomSurface.DynamicType().Name());
                    break;
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ face.", e);
            }
        }

        /// <summary>
        /// Maps the edge to a map from each of its vertex sub-shapes to an Eyeshot vertex at the
        /// same point. These vertices are separate objects from those in Vertices and never reach
        /// the Brep.
        /// </summary>
        protected Dictionary<TopoDS_Edge, Dictionary<TopoDS_Vertex, Brep.Vertex>> GetEdgeVertices(TopoDS_Edge edge) {
            Dictionary<TopoDS_Edge, Dictionary<TopoDS_Vertex, Brep.Vertex>> result = new Dictionary<TopoDS_Edge, Dictionary<TopoDS_Vertex, Brep.Vertex>>();

            try {
                var vertices = edge.GetAllVertices();
                foreach (TopoDS_Shape vertex in edge.elementsAsList) {
                    TopoDS_Vertex occVertex = TopoDS.ToVertex(vertex);
                    if (!result.ContainsKey(edge)) {
                        result.Add(edge, ConvertVertex(occVertex));
                    } else {
                        // Concat then ToDictionary rebuilds the edge's map with the new entry
                        // added. A key that is already present makes ToDictionary throw, and the
                        // catch below wraps that exception.
                        result[edge] = result[edge].Concat(ConvertVertex(occVertex)).ToDictionary(entry => entry.Key, entry => entry.Value);
                    }
                }

                return result;
            } catch (Exception e) {
                throw new Exception($"Could not convert occ face.", e);
            }
        }

        /// <summary>
        /// Returns a one-entry map. BRep_Tool.Pnt gives the vertex point with the vertex's location
        /// applied.
        /// </summary>
        protected Dictionary<TopoDS_Vertex, Brep.Vertex> ConvertVertex(TopoDS_Vertex vertex) {
            try {
                var orignPoint = BRep_Tool.Pnt(vertex);
                return new Dictionary<TopoDS_Vertex, Brep.Vertex>() { { vertex, new Brep.Vertex(orignPoint.x, orignPoint.y, orignPoint.z) } };
            } catch (Exception e) {
                throw new Exception($"Could not convert occ face.", e);
            }
        }

        /// <summary>
        /// environment must be a Design, because d is used without a null check. All entities are
        /// added first, and Regen then rebuilds their graphics in a single pass.
        /// </summary>
        public override void WorkCompleted(object environment) {
            Design d = environment as Design;
            List<Brep> brepEntities = new List<Brep>();
            foreach (var entity in ImportEntities) {
                d.Entities.Add(entity);
                if (entity is Brep brep) brepEntities.Add(brep);
            }

            d.Entities.Regen((RegenOptions)null);
        }

        #endregion Instance Methods

        #region Properties

        /// <summary>
        /// get/set filename
        /// </summary>
        public string FileName { get; set; }

        #endregion Properties

        public List<ICurve> TrimCurves = new List<ICurve>();
        public List<Material> ImportedMaterials = new List<Material>();
        public List<Entity> ImportEntities = new List<Entity>();
        public List<string> SurfaceTypeNames = new List<string>();
        /// <summary>
        /// Index-aligned with VertexPositions; the start and end indices of each Brep.Edge point
        /// into this list.
        /// </summary>
        public List<Brep.Vertex> Vertices = new List<Brep.Vertex>();
        /// <summary>
        /// Filled only by the B-spline branch of ConvertFace, and trimmed in ReadBrepFile after the
        /// second pass.
        /// </summary>
        public List<Brep.Face> Faces = new List<Brep.Face>();
        /// <summary>
        /// Edge indices stored in each Brep.OrientedEdge are positions in this list, so entries
        /// must not be reordered once loops refer to them.
        /// </summary>
        public List<Brep.Edge> Edges = new List<Brep.Edge>();
        /// <summary>
        /// Lookup list for edge end points. It must be filled before ConvertFace runs, or First
        /// finds no match and throws.
        /// </summary>
        public List<gp_Pnt> VertexPositions = new List<gp_Pnt>();
        public ColorType DefaultColor { get; set; }
    }
}
