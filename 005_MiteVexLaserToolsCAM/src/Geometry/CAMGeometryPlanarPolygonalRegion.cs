/*
 * Represents a flat CAM region as a g3 GeneralPolygon2d, an outer boundary with optional holes,
 * together with a plane and height that place it in space. BuildFromLinearPaths turns 3D contours
 * into such regions. It maps them into a frame's 2D coordinates, lets g3's PlanarComplex sort them
 * into outer boundaries and holes, and hands back the contours it did not use. This class writes
 * the polygon and contour tolerance to XML, but not the height or the plane.
 */
using g3;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.Slicer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Entity = devDept.Eyeshot.Entities.Entity;
using LinearPath = devDept.Eyeshot.Entities.LinearPath;
using Plane = devDept.Geometry.Plane;
using Point2D = devDept.Geometry.Point2D;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using Transformation = devDept.Geometry.Transformation;

namespace MiteVex.LaserTools.CAM.Geometry
{
    public class CAMGeometryPlanarPolygonalRegion : CAMGeometryBase
    {
        /// <summary>
        /// Outline of the region in 2D plane coordinates; RegionPolygon returns this same instance,
        /// not a copy.
        /// </summary>
        protected GeneralPolygon2d m_RegionPolygon;

        public double ContourTolerance { get; set; } = 0.001;

        protected CAMGeometryPlanarPolygonalRegion()
        {
        }

        public CAMGeometryPlanarPolygonalRegion(Polygon2d outer, AFeature sourceFeature, double contourTol = 0.001)
            : base(CAMGeometryType.Plane, sourceFeature)
        {
            this.ContourTolerance = contourTol;
            m_RegionPolygon = new GeneralPolygon2d(outer);
            // Height still has its default of 0 here, so the plane lies at z = 0 with the world X
            // and Y axes until LocalPlane is assigned again.
            LocalPlane = new Plane(new Point3D(0, 0, Height),
                Vector3D.AxisX, Vector3D.AxisY);
        }

        public CAMGeometryPlanarPolygonalRegion(Polygon2d outer, List<Polygon2d> holes, AFeature sourceFeature,
            double contourTol = 0.001)
            : this(outer, sourceFeature, contourTol)
        {
            // The chained constructor has already set the tolerance and plane; only the polygon is
            // replaced here, by one that carries the holes.
            GeneralPolygon2d poly = new GeneralPolygon2d(outer);
            foreach (Polygon2d hole in holes)
            {
                poly.AddHole(hole, true);
            }
            m_RegionPolygon = poly;
        }

        public CAMGeometryPlanarPolygonalRegion(GeneralPolygon2d poly, AFeature sourceFeature,
            double contourTol = 0.001)
            : base(CAMGeometryType.Plane, sourceFeature)
        {
            // Leaves LocalPlane unset and Height at 0; BuildFromLinearPaths assigns both after
            // calling this constructor.
            m_RegionPolygon = poly;
            ContourTolerance = contourTol;
        }

        /// <summary>
        /// The polygon is duplicated so that edits to the copy's region don't reach the original;
        /// the source feature is shared.
        /// </summary>
        public CAMGeometryPlanarPolygonalRegion(CAMGeometryPlanarPolygonalRegion other)
            : this(other.RegionPolygon.Duplicate(), other.SourceFeature, other.ContourTolerance)
        {
        }

        public double Height { get; set; }

        public GeneralPolygon2d RegionPolygon
        {
            get { return m_RegionPolygon; }
        }

        public Plane LocalPlane { get; set; }

        public Plane GlobalPlane
        {
            // Maps LocalPlane through the source feature's global frame on every read.
            get { return SourceFeature.GlobalFrame.ToGlobalPlane(LocalPlane); }
        }


        public CAMGeometryPlanarPolygonalRegion Copy()
        {
            return new CAMGeometryPlanarPolygonalRegion(this);
        }

        public override object Clone()
        {
            return Copy();
        }

        public CAMGeometryPlanarPolygonalRegion(XElement elmt, CAMOperationSerializationContext ctx)
            : base(CAMGeometryType.Plane)
        {
            ReadFromXElement(elmt, ctx);
            // Elements without a ContourTolerance attribute fall back to 0.001, the same default
            // the constructors use.
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.001);
            m_RegionPolygon = SerializationExtensions.GeneralPolygon2dFromXElement(elmt.Element("RegionPolygon"));
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(name, ctx);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            XElement regionPolygonElement = RegionPolygon.ToXElement("RegionPolygon");
            elmt.Add(regionPolygonElement);
            return elmt;
        }

        public static List<CAMGeometryPlanarPolygonalRegion> BuildFromLinearPaths(
            List<LinearPath> contours, double zHeight, AFeature sourceFeature, Frame planeFrame,
            out List<LinearPath> remaining, double simplifyTol = 0.001)
        {
            List<CAMGeometryPlanarPolygonalRegion> o = new List<CAMGeometryPlanarPolygonalRegion>();
            Dictionary<Polygon2d, LinearPath> polygon2Ds = new Dictionary<Polygon2d, LinearPath>();
            // The inverse of planeFrame takes the contours from world coordinates into the frame's
            // coordinates. Clones are transformed, so the caller's paths stay untouched.
            Transformation matTransf = planeFrame.GetInverseTransform();
            foreach (LinearPath lp in contours)
            {
                LinearPath clone = (LinearPath)lp.Clone();
                clone.TransformBy(matTransf);
                Polygon2d p = clone.ConvertToPolygon();
                // The dictionary is keyed by polygon instance, which is what lets used polygons be
                // removed below through the regions' sources.
                polygon2Ds.Add(p, lp);
            }

            PlanarComplex complex = new PlanarComplex();
            foreach (var kv in polygon2Ds)
            {
                complex.Add(kv.Key);
            }
            // TrustOrientations is off, so the input winding does not decide which loops are
            // outers. Curve solids are not wanted, polygons are simplified within simplifyTol, and
            // overlapping holes are not allowed.
            PlanarComplex.FindSolidsOptions findOptions = PlanarComplex.FindSolidsOptions.Default;
            findOptions.WantCurveSolids = false;
            findOptions.SimplifyDeviationTolerance = simplifyTol;
            findOptions.TrustOrientations = false;
            findOptions.AllowOverlappingHoles = false;
            PlanarComplex.SolidRegionInfo solidRegions = complex.FindSolidRegions(findOptions);
            for (int i = 0; i < solidRegions.Polygons.Count; i++)
            {
                GeneralPolygon2d poly = solidRegions.Polygons[i];

                // Regions are stored with a counterclockwise outer boundary; reversing the general
                // polygon flips its holes along with it.
                if (poly.Outer.IsClockwise)
                    poly.Reverse();

                // The plane passes through the frame point (0, 0, zHeight) in world coordinates
                // and uses the frame's X and Y as its axes; zHeight 5 puts it 5 units along the
                // frame's Z from its origin.
                Plane planeGlobal = new Plane(planeFrame.ToGlobalPoint(new Point3D(0, 0, zHeight)), planeFrame.X, planeFrame.Y);
                // Each region keeps the default ContourTolerance of 0.001; simplifyTol affects
                // only the region search.
                var camPoly = new CAMGeometryPlanarPolygonalRegion(poly, sourceFeature)
                {
                    LocalPlane = planeGlobal
                };
                camPoly.Height = zHeight;
                o.Add(camPoly);

                // remove used contours from collection so that only the unused ones remain; the
                // region's sources are the polygons added above
                PlanarComplex.GeneralSolid sources = solidRegions.PolygonsSources[i];
                polygon2Ds.Remove(((Polygon2DCurve)sources.Outer.source).Polygon);
                sources.Holes.ToList().ForEach(h => polygon2Ds.Remove(((Polygon2DCurve)h.source).Polygon));
            }

            // Returns the caller's own path instances whose polygons ended up in no region, either
            // as an outer boundary or as a hole.
            remaining = polygon2Ds.Values.ToList();
            return o;
        }
    }
}
