/*
 * Derives an axis line for CAM operations from a B-rep edge that is straight or circular, or from
 * a face whose first parametric surface is a revolved surface. The body, edge and faces are kept
 * together with their indices in the source feature and body. When the feature raises Changed, is
 * swapped by a part replacement or is loaded from XML, Rebuild looks the entities up again by
 * index and recomputes Axis. Type decides which of the two rebuild paths does the work. Every
 * constructor ends by rebuilding and then subscribing to the feature's Changed event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using static devDept.Eyeshot.Entities.Brep;

namespace MiteVex.LaserTools.CAM.Geometry
{
    public class CAMGeometryAxis : CAMGeometryBase, IHandlePartReplacement
    {
        /// <summary>
        /// Face whose revolved surface defines the axis when Type is Face; the edge constructor
        /// starts with none.
        /// </summary>
        private devDept.Eyeshot.Entities.Brep.Face m_ReferencedFace;
        private bool m_Reversed;

        /// <summary>
        /// Copies indices and entity references, gives the copy its own Faces list and a cloned
        /// Axis, and subscribes it to the same feature, so each copy rebuilds independently.
        /// </summary>
        public CAMGeometryAxis(CAMGeometryAxis other)
            : base(other.Type)
        {
            ReferencedFace = other.ReferencedFace;
            Body = other.Body;
            Edge = other.Edge;
            EdgeIndex = other.EdgeIndex;
            Faces = other.Faces?.ToList();
            FaceIndex = other.FaceIndex;
            FeatureEntityIndex = other.FeatureEntityIndex;
            LocalEdgeIndex = other.LocalEdgeIndex;
            LocalSurfIndex = other.LocalSurfIndex;
            m_Reversed = other.Reversed;
            Axis = other.Axis?.Clone() as Line;
            SourceFeature = other.SourceFeature;

            Rebuild();

            SourceFeature.Changed += SourceFeature_Changed;
        }

        public CAMGeometryAxis(SelectedEdge selection, AFeature sourceFeature, bool reversed = false)
            : this(((Brep)selection.Item).Edges[selection.Index], (Brep)selection.Item, sourceFeature, reversed)
        {
        }

        /// <summary>
        /// Checks that the body belongs to the feature and the edge to the body before subscribing,
        /// so a constructor that throws leaves no handler attached to the feature.
        /// </summary>
        public CAMGeometryAxis(Edge edge, Brep body,  AFeature sourceFeature, bool reversed = false)
            : base(CAMGeometryType.Edge, sourceFeature)
        {
            if (body == null)
                throw new ArgumentNullException("body");

            if (edge == null)
                throw new ArgumentNullException("edge");

            Body = body;
            FeatureEntityIndex = SourceFeature.Entities.IndexOf(body);
            if (FeatureEntityIndex == -1)
                throw new ArgumentException("Given body is not part of given feature.");

            EdgeIndex = Array.IndexOf(body.Edges, edge);
            if (EdgeIndex == -1)
                throw new ArgumentException("Given edge does not belong to given body.");

            Edge = edge;
            Body = body;

            // fill
            Faces = Edge.Parents.Select(fidx => body.Faces[fidx]).ToList();

            m_Reversed = reversed;
            m_ReferencedFace = null;
            // Relies on Faces and EdgeIndex set above to find the edge inside the faces' loops.
            UpdateLocalEdgeIndex();

            Rebuild();

            SourceFeature.Changed += SourceFeature_Changed;
        }

        public CAMGeometryAxis(SelectedFace face, AFeature sourceFeature, bool reversed = false)
            : this(((Brep)face.Item).Faces[face.Index], (Brep)face.Item, sourceFeature, reversed)
        {
        }


        /// <summary>
        /// A body missing from the feature throws Exception; a face missing from the body throws
        /// ArgumentException.
        /// </summary>
        public CAMGeometryAxis(Face face, Brep body, AFeature sourceFeature, bool reversed = false)
            : base(CAMGeometryType.Face, sourceFeature)
        {
            m_Reversed = reversed;
            SourceFeature = sourceFeature;
            Body = body;
            FeatureEntityIndex = SourceFeature.Entities.IndexOf(body);
            if (FeatureEntityIndex == -1)
                throw new Exception("Given body is not part of given feature.");
            FaceIndex = Array.IndexOf(body.Faces, face);
            if (FaceIndex == -1)
                throw new ArgumentException("Given face does not belong to given body.");

            // Assigned through the property, so ReferencedFaceChanged is raised if the face
            // differs from the current one.
            ReferencedFace = face;
            Rebuild();

            SourceFeature.Changed += SourceFeature_Changed;
        }

        /// <summary>
        /// Acts only when this axis belongs to the part being replaced. EdgeIndex and FaceIndex are
        /// reused unchanged, so the new body must number its edges and faces like the old one.
        /// </summary>
        public void HandlePartReplacement(PartReplacement replacement)
        {
            if (SourceFeature != replacement.OldPart)
                return;
            Brep newBody;
            // A missing mapping throws before any state has changed.
            if (!replacement.BodyMapping.TryGetValue(Body, out newBody))
                throw new Exception("No matching body.");

            // The handler moves from the old feature to the new one, so only the new part's
            // changes trigger rebuilds.
            if (SourceFeature != null) SourceFeature.Changed -= this.SourceFeature_Changed;
            this.SourceFeature = replacement.NewPart;
            if(SourceFeature != null)
                this.SourceFeature.Changed += this.SourceFeature_Changed;

            this.Body = newBody;

            // Looked up in the new feature; it is -1 if the mapped body is not one of its
            // entities.
            this.FeatureEntityIndex = this.SourceFeature.Entities.IndexOf(newBody);

            if (Type == CAMGeometryType.Edge)
            {
                this.Edge = this.Body.Edges[this.EdgeIndex];

                //Update Faces & Local index
                Faces = Edge.Parents.Select(fidx => this.Body.Faces[fidx]).ToList();
                this.UpdateLocalEdgeIndex();

                //Rebuild Geometry
                Rebuild();
                return;
            }

            //FACE CASE
            if (Type == CAMGeometryType.Face)
            {
                this.ReferencedFace = this.Body.Faces[FaceIndex];
                Rebuild();
            }
        }

        /// <summary>
        /// SourceFeature must be available once ReadFromXElement returns, because the lines below
        /// resolve the body through it. Stored entity indices are shifted by the context offset:
        /// stored 2 with offset 3 points at entity 5.
        /// </summary>
        public CAMGeometryAxis(XElement elmt, FeatureSerializationContext ctx)
        {
            ReadFromXElement(elmt, ctx);
            FeatureEntityIndex = elmt.Attribute("EntityIndex").AsInt() + ctx.FeatureEntityIndexOffset;
            EdgeIndex = elmt.Attribute("EdgeIndex").AsInt();
            Body = (Brep)SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex);
            Edge = Body.Edges[EdgeIndex];
            FaceIndex = elmt.Attribute("FaceIndex").AsInt();
            // A negative FaceIndex means no referenced face. The field is written directly, so
            // ReferencedFaceChanged is not raised while loading.
            if (FaceIndex >= 0)
            {
                m_ReferencedFace = Body.Faces[FaceIndex];
            }
            else
            {
                m_ReferencedFace = null;
            }

            // Faces is restored only when FaceIndices was written, which ConvertToXElement does
            // only for a non-null list.
            if (elmt.Attribute("FaceIndices") != null)
            {
                List<int> indices = Core.Serialization.Util.StringToIntList(elmt.Attribute("FaceIndices")?.Value);
                Faces = indices.ConvertAll(fi => Body.Faces[fi]);
            }
            m_Reversed = elmt.Attribute("Reversed").AsBool();
            Rebuild();

            SourceFeature.Changed += SourceFeature_Changed;
        }


        public Line Axis { get; protected set; }

        public Vector3D AxisVector
        {
            // A unit-length direction whose sense follows Reversed.
            get { return Axis.Direction.NormalizedCopy(); }
        }

        public Brep Body { get; protected set; }

        public Edge Edge { get; protected set; }

        public Face ReferencedFace
        {
            get { return m_ReferencedFace; }
            // Raises ReferencedFaceChanged only when the instance changes. The rebuild methods and
            // the XML constructor write the field directly and raise nothing.
            set
            {
                if (m_ReferencedFace != value)
                {
                    m_ReferencedFace = value;
                    ReferencedFaceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int EdgeIndex { get; protected set; }

        public int FaceIndex { get; protected set; }

        public List<Face> Faces { get; set;}

        public int FeatureEntityIndex { get; protected set; }

        public int LocalEdgeIndex { get; protected set; }

        public int LocalSurfIndex { get; protected set; }

        public Stack<BlockReference> Parents
        {
            // Null when there is no source feature.
            get { return SourceFeature?.GetReferenceStack(); }
        }

        public bool Reversed
        {
            get { return m_Reversed; }
            // Setting the same value does nothing; a change rebuilds Axis at once so it points the
            // other way.
            set
            {
                if (m_Reversed == value)
                    return;

                m_Reversed = value;
                Rebuild();
            }
        }

        public event EventHandler ReferencedFaceChanged;

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(name, ctx);
            // Without a context only the base element is returned, with none of the index
            // attributes.
            if (ctx != null)
            {
                elmt.SetAttributeValue("EntityIndex", FeatureEntityIndex);
                elmt.SetAttributeValue("EdgeIndex", EdgeIndex);
                // Each face is stored as its position in Body.Faces, or -1 if it is not found
                // there.
                if (Faces != null)
                    elmt.SetAttributeValue("FaceIndices", Faces?.ConvertAll(f => Array.IndexOf(Body.Faces, f)).IntListToString());
                elmt.SetAttributeValue("FaceIndex", FaceIndex);
                elmt.SetAttributeValue("Reversed", Reversed);
            }
            return elmt;
        }

        private void SourceFeature_Changed(object sender, EventArgs e)
        {

            Rebuild();
        }

        /// <summary>
        /// Both are called, but each returns unless Type matches, so at most one of them recomputes
        /// Axis.
        /// </summary>
        public void Rebuild()
        {     
            RebuildFromEdge();
            RebuildFromFace();
        }

        private void RebuildFromEdge()
        {
            if (Type != CAMGeometryType.Edge)
            {
                return;
            }


            // The entity at FeatureEntityIndex differs from Body when the feature has regenerated
            // its entities. The stored edge and faces are then mapped onto the new body by their
            // indices.
            Brep newBody = (Brep)SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex);

            if (newBody != Body)
            {
                Edge = newBody.Edges[EdgeIndex];
                // The referenced face is mapped by its index in the old body and becomes null if
                // it is not found there.
                if (m_ReferencedFace is not null)
                    m_ReferencedFace = Array.IndexOf(Body.Faces, m_ReferencedFace) is var index && index >= 0 ? newBody.Faces[index] : null;
                else
                    FaceIndex = -1;
                // Faces not found in the old body are dropped. Body must still be the old body
                // here, because these lookups take their indices from it, so it is replaced only
                // afterwards.
                Faces = [.. from f in Faces
                          let i = Array.IndexOf(Body.Faces, f)
                          where i >= 0
                          select newBody.Faces[i]];

                Body = newBody;
            }

            UpdateLocalEdgeIndex();

            // Linear is tried first with tolerance 0.01, then circular with 0.04. An edge passing
            // both tests becomes a line, and one passing neither throws.
            ICurve curv = Edge.Curve.Clone() as ICurve;
            bool isLinear = curv.IsLinear(0.01, out Segment3D seg);
            bool isCircular =
                curv.IsCircular(0.04, out Circle circ);

            if (isLinear)
            {
                Axis = new Line(seg);
                if (Reversed)
                    Axis.Reverse();
            }
            else
                if (isCircular)
            {
                // For a circle the axis starts at the circle frame's Root and runs along its Z, as
                // long as the body's bounding-box diagonal (80 long for a diagonal of 80). With
                // Reversed it points along -Z.
                Frame localframe = new Frame(circ.Plane);
                if (Reversed)
                {
                    Axis = new Line(localframe.Root, localframe.Root - localframe.Z * Body.BoxSize.Diagonal);
                }
                else
                {
                    Axis = new Line(localframe.Root, localframe.Root + localframe.Z * Body.BoxSize.Diagonal);
                }
            }
            else
            {
                throw new InvalidOperationException("Invalid edge curve geometry for CAMGeometryAxis. Must be circular or at least linear.");
            }
        }

        private void RebuildFromFace()
        {
            if (Type != CAMGeometryType.Face)
            {
                return;
            }


            Brep newBody = SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep;

            // Re-resolves the face by FaceIndex when the feature has regenerated its body.
            if (newBody != Body)
            {
                m_ReferencedFace = newBody.Faces[FaceIndex];

                Body = newBody;
            }

            // Rebuilds the body when the face has no parametric surfaces or any null entry among
            // them, before the first surface is read below.
            if (ReferencedFace.Parametric == null)
                Body.Rebuild(0, false);
            else if (ReferencedFace.Parametric.Any(par => par == null))
                Body.Rebuild(0, false);

            if (ReferencedFace.Parametric.First() is RevolvedSurface revS)
            {
                Point3D planeOrigin = revS.Plane.Origin;
                // The origin is moved along the surface plane's Z axis by its signed projection on
                // that axis, as GetSignedProjection computes it.
                planeOrigin += revS.Plane.AxisZ * planeOrigin.GetSignedProjection(revS.Plane.AxisZ);
                double size = 100;
                // The axis is 1.5 times the seam length, so a seam 20 long gives an axis 30 long.
                // The 100 set above is always overwritten, by SeamU or else by SeamV.
                if (revS.SeamU != null)
                {
                    size = revS.SeamU.Length();
                }
                else
                {
                    size = revS.SeamV.Length();

                }
                // Reversed builds the line ending at the origin here, so reversing it below makes
                // it run from the origin in the positive direction.
                if (Reversed)
                {
                    Axis = new Line(planeOrigin + revS.Plane.AxisZ * size * 1.5, planeOrigin);
                }
                else
                { 
                    // Without Reversed the axis runs from the origin toward -Z.
                    Axis = new Line(planeOrigin, planeOrigin - revS.Plane.AxisZ * size * 1.5);
                }
                
            }
            else
            {
                throw new InvalidOperationException("Invalid face surface geometry for CAMGeometryAxis. Must be a revolved surface.");
            }
            if (Reversed)
                this.Axis.Reverse();
        }

        /// <summary>
        /// search localEdgeIndex from referenced edge
        /// </summary>
        public void UpdateLocalEdgeIndex(List<AnalyticSurf> surfs = null)
        {
            // Scans the faces in order and stops at the first occurrence of the edge that yields a
            // surface index. If nothing matches, both indices keep their previous values.
            foreach (Face fac in Faces)
            {
                // find index of edge within face
                List<OrientedEdge> edgs = fac.Loops.SelectMany(loop => loop.Segments).ToList();
                // The index counts across all loops of the face in order. If a first loop has 4
                // segments, the second segment of the second loop gets index 5.
                for (int j = 0; j < edgs.Count(); j++)
                {
                    if (edgs[j].CurveIndex == EdgeIndex)
                    {
                        //LocalEdgeIndex
                        LocalEdgeIndex = j;

                        //LocalSurfIndex
                        if (surfs == null)
                        {
                            // Without a surface list, the face's position in Body.Faces becomes
                            // the surface index.
                            LocalSurfIndex = Array.IndexOf(Body.Faces, fac);
                            return;
                        }
                        else
                        {
                            // With a list, the face's surface is matched by TranslationID. Without
                            // a match the search continues, and LocalEdgeIndex keeps the value
                            // just set unless a later match overwrites it.
                            AnalyticSurf axisSurf = surfs.FirstOrDefault(surf => fac.Surface.TranslationID == surf.TranslationID);
                            if (axisSurf != null)
                            {
                                LocalSurfIndex = surfs.IndexOf(axisSurf);
                                return;
                            }
                        }
                    }
                }
            }
        }

        public override object Clone()
        {
            // Goes through the copy constructor, so the clone rebuilds its own axis and subscribes
            // to the feature itself.
            return new CAMGeometryAxis(this);
        }
    }
}
