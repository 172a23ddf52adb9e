/*
 * Holds a selection of faces as CAM input geometry and derives one stitched Brep from them on
 * demand. Body turns each face into surfaces, regenerates them, converts each to a Brep with NURBS
 * edges and stitches them into one cached body. Adding or removing faces and part replacement
 * clear that cache, so the next read rebuilds it. Constructors whose faces all come from one body
 * store that body directly as the cache. The plane-section helpers work on Body and join the
 * section curves into composite NURBS curves, which can then be trimmed by a second plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Geometry;
using System.Drawing;
using Color = System.Drawing.Color;
using MiteVex.LaserTools.Core.Features;
using MiteVex.MathLib;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Face selection used as CAM input geometry; Body is cached in m_ResultingBody, which every
    /// face change clears.
    /// </summary>
    public class FaceSet : CAMGeometryBase
    {

        #region (public) properties

        public devDept.Eyeshot.Entities.Brep Body
        {
            get
            {
                // Stitching runs only when the cache is empty and at least one face exists. With
                // no faces the getter returns whatever m_ResultingBody holds, which may be null.
                if (Faces != null && 
                    Faces.Count > 0 &&
                    m_ResultingBody == null)
                {
                    // One face can yield several surfaces, so SelectMany flattens them into a
                    // single list.
                    var usurfs = Faces.
                        SelectMany(f => f.Face.ConvertToSurface(f.Body).ToList()).
                        ToList();
                    // Each surface is regenerated with 0.05 as the tolerance before it is
                    // converted to a Brep.
                    usurfs.ForEach(us => us.Regen(0.05));
                    var brs2 = usurfs.ConvertAll(surf => surf.ConvertToBrep());
                    brs2 = brs2.ConvertAll(br => BodyOperations.ConvertEdgesToNurbs(br, false));
                    // The per-surface Breps are joined into one body, which stays cached until a
                    // face change sets it back to null.
                    m_ResultingBody = BodyOperations.Stitch(brs2, null);
                }
                    
                return m_ResultingBody;
            }
        }

        public devDept.Eyeshot.Entities.Brep OriginalBody
        {
            get
            {
                // Reads the source bodies of the faces and leaves the cache of Body alone.
                if (Faces != null &&
                    Faces.Count > 0)
                {
                    // With faces from several bodies only the first distinct body is returned.
                    var bodies = Faces.Select(f=>f.Body).Distinct().ToList();

                    return bodies.First();
                }
                // Reached only when there are no faces, so the cached body is returned as it is.
                return m_ResultingBody;
            }
        }

        /// <summary>
        /// The setter is protected because HandlePartReplacement swaps the whole list. Each entry
        /// ties a body, a face index and a source feature together.
        /// </summary>
        public List<CAMGeometryFace> Faces { get; protected set; } 

        #endregion

        #region (public) methods

        public void AddFace(SelectedFace face)
        {
            // The new face takes this set's SourceFeature.
            Faces.Add(new CAMGeometryFace(face, SourceFeature));
            // Clearing the cache makes the next read of Body stitch again with the new face
            // included.
            m_ResultingBody = null;
        }
        public void AddFace(CAMGeometryFace face)
        {
            Faces.Add(face);
            m_ResultingBody = null;
        }

        public override object Clone()
        {
            return new FaceSet(this);
        }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement camGeoSetElmt = base.ConvertToXElement(name, ctx);
            // Faces are written only when a context is supplied. Without one, only the base
            // element is returned.
            if (ctx != null)
            {
                foreach (var camFace in Faces)
                {
                    camGeoSetElmt.Add(camFace.ConvertToXElement("Face",ctx));
                }
            }
            return camGeoSetElmt;
        }

        /// <summary>
        /// Gets the intersection lines of the faces with provided plane
        /// </summary>
        public List<Curve> GetIntersectionPlaneCurves(Plane plane, double tol, double connectionTol = 0.1, bool forceRebuild = false)
        {
            if (forceRebuild)
            {
                lock (Body)
                {
                    Body.Rebuild(0);
                }
            }
            var myBody = Body.Clone() as devDept.Eyeshot.Entities.Brep;
            var stitcher = new BrepStitcher(myBody) { ConvertToNurbs = false, Tolerance = 0.02 };
            stitcher.Compute();
            // The section is taken on Body, with tol passed as the section tolerance.
            var curvs = Body.Section(plane, tol);
            Body.DebugView(Color.AliceBlue, "FaceSetBody");
            curvs.ICurveDebugView(Color.Green, "intersection curves");

            // An empty section raises an exception instead of returning an empty list.
            if (curvs == null || curvs.Length == 0)
                throw new Exception("Could not get intersection curves with given plane.");
            // Curves whose ends lie within connectionTol (default 0.1) are grouped into sets, and
            // each set is joined into one composite NURBS curve. For example, a loop of four
            // touching arcs comes back as a single curve.
            return curvs.
                ToConnectedCurveSets(connectionTol).
                ConvertAll<Curve>(cs=>CurveUtil.BuildCompositeCurve(cs).GetNurbsForm());
        }
        public List<Curve> GetSeparatedIntersectionPlaneCurve(Plane intersectionPlane, Plane separationPlane, double tol, double connectionTol)
        {
            var curve = GetIntersectionPlaneCurves(intersectionPlane, tol, connectionTol);
            curve.DebugView(default(Color), "GetSeparatedIntersectionPlaneCurve");
            // Curves are trimmed in place in parallel. If a trim fails, the exception is swallowed
            // and that curve is left untrimmed.
            curve.AsParallel().ForAll(c =>
            {
                try
                {
                    c.TrimBy(separationPlane, tol);

                }
                catch { }
            });
            // A curve is kept if any control point is more than -tol from separationPlane. With
            // tol 0.01, a curve whose points all lie at -0.02 is dropped, while one with a point
            // at -0.005 is kept.
            return curve.Where(c => c.ControlPoints.Any(v => v.DistanceTo(separationPlane) > -tol)).ToList();
        }

        public void RemoveFace(SelectedFace face)
        {
            // Faces match on body reference and face index, and every duplicate is removed. ToList
            // takes a copy first, so Faces is not changed while it is being enumerated.
            Faces.Where(f => f.Body == face.Item && f.FaceIndex == face.Index).ToList().ForEach(f => Faces.Remove(f));
            m_ResultingBody = null;
        }
        public void RemoveFace(CAMGeometryFace face)
        {
            Faces.Where(f => f.Body == face.Body && f.FaceIndex == face.FaceIndex).ToList().ForEach(f => Faces.Remove(f));
            m_ResultingBody = null;
        }
        #endregion

        #region (public) ctor

        public FaceSet(AFeature sourceFeature) : base(CAMGeometryType.Body, sourceFeature)
        {
            Faces = new List<CAMGeometryFace>();
        }
        public FaceSet(FaceSet other) : base(CAMGeometryType.Body, other.SourceFeature)
        {
            // The copy shares the cached Brep reference with the other set, while each face is
            // copied through the CAMGeometryFace copy constructor.
            m_ResultingBody = other.m_ResultingBody;
            Faces = other.Faces.ConvertAll<CAMGeometryFace>(f => new CAMGeometryFace(f));
        }
        public FaceSet(List<SelectedFace> selectedFaces, AFeature sourceFeature) : base(CAMGeometryType.Body, sourceFeature)
        {
            if (selectedFaces == null)
                throw new ArgumentNullException("selectedFaces");
            // An empty list makes First throw.
            var body = selectedFaces.First().Item;
            // The cache is set only when every face comes from the same item. If that item is not
            // a Brep, the as cast gives null and Body falls back to stitching.
            if (selectedFaces.TrueForAll(sf => sf.Item == body))
            {
                m_ResultingBody = body as Brep;
            }

            Faces = selectedFaces.
                            ConvertAll<CAMGeometryFace>(sf => new CAMGeometryFace(sf, sourceFeature)).
                            ToList();
        }
        public FaceSet(List<CAMGeometryFace> faces, AFeature sourceFeature) : base(CAMGeometryType.Body, sourceFeature)
        {
            if (faces == null)
                throw new ArgumentNullException("faces");
            var body = faces.First().Body;
            if (faces.TrueForAll(sf => sf.Body == body))
            {
                m_ResultingBody = body;
            }

            Faces = faces;
        }
        public FaceSet(XElement elmt, CAMOperationSerializationContext ctx) : base(CAMGeometryType.Body)
        {
            Faces = new List<CAMGeometryFace>();
            // A SourceFeatureID of 0 means there is no source feature. Any other value is looked
            // up in ctx.Features.
            UInt64 sourceFeatureID = elmt.Attribute("SourceFeatureID").AsULong();
            if (sourceFeatureID != 0)
            {
                SourceFeature = ctx.Features[sourceFeatureID];
            }
            else
            {
                SourceFeature = null;
            }
            foreach (var faceElmt in elmt.Elements("Face"))
            {
                Faces.Add(new CAMGeometryFace(faceElmt, ctx));
            }
        }
        public FaceSet(List<Brep.Face> faces, Brep body, AFeature sourceFeature) : base(CAMGeometryType.Body, sourceFeature)
        {
            if (body == null)
                throw new ArgumentNullException("body must not be null!");
            if (faces == null)
                throw new ArgumentNullException("faces must not be null!");
            // The cache is set only when every face is found in body.Faces by reference.
            if (faces.TrueForAll(sf => Array.IndexOf(body.Faces,sf) != -1))
            {
                m_ResultingBody = body;
            }

            Faces =  faces
                .ConvertAll<CAMGeometryFace>(f => new CAMGeometryFace(f, body, SourceFeature)).ToList();
        }
        #endregion

        #region (protected) members

        protected Brep m_ResultingBody;
        #endregion

        internal void HandlePartReplacement(PartReplacement replacement)
        {
            try
            {
                // Only sets whose source is the replaced part are remapped.
                if (SourceFeature != replacement.OldPart)
                    return;

                List<CAMGeometryFace> newFaces = new List<CAMGeometryFace>();
                foreach (var face in Faces)
                {
                    // Each face is traced through its entity index in the old part to the old
                    // Brep, then through BodyMapping to the new Brep. The same face index is then
                    // taken on the new Brep, so face numbering must match between the old and new
                    // bodies.
                    var oldBrep = replacement.OldPartEntities[face.FeatureEntityIndex] as Brep;
                    var newBrep = replacement.BodyMapping[oldBrep];
                    newFaces.Add(new CAMGeometryFace(newBrep.Faces[face.FaceIndex], newBrep, replacement.NewPart));
                }
                Faces = newFaces;
                SourceFeature = replacement.NewPart;
                // Clearing the cache makes Body stitch the new faces on its next read.
                m_ResultingBody = null;
            }
            catch
            {
                throw;
            }
        }
    }
}
