using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.MicroJoints
{
    /// <summary>
    /// Contour based micro-joint. Defined on a contour at a parametric position, stored in local
    /// space so that it follows the parent setup/job when the object is moved or copied.
    /// </summary>
    public class MicroJointOnContour : AMicroJointDefinition
    {
        public MicroJointOnContour(ContourOperation operation, Contour contour, double contourParam,
            Point3D location) : base(MicroJointSource.Local)
        {
            Operation = operation;
            Contour = contour;
            ContourParam = contourParam;
            Location = location;
        }

        protected MicroJointOnContour(MicroJointOnContour other) : base(other)
        {
            // Operation and Contour are shared references; only Location is copied.
            Operation = other.Operation;
            Contour = other.Contour;
            Location = other.Location != null ? other.Location.Copy() : null;
            ContourParam = other.ContourParam;
            CircleWidth = other.CircleWidth;
        }

        public MicroJointOnContour(XElement elmt, ContourOperation operation) : base(elmt, MicroJointSource.Local)
        {
            Operation = operation;
            ContourParam = elmt.DoubleAttribute("ContourParam", 0d);
            int contourIndex = elmt.IntAttribute("ContourIndex", -1);
            // An index that is missing or out of range leaves Contour null, and the location then
            // comes from the stored Location.
            if (operation != null && contourIndex >= 0 && contourIndex < operation.Contours.Count)
                Contour = operation.Contours[contourIndex];
            var locationElmt = elmt.Element("Location");
            Location = locationElmt != null ? Point3DExtensions.FromXElement(locationElmt) : null;

            // Data saved without CircleWidth kept the circle diameter in Width, so migrate it
            // into CircleWidth.
            var legacyAttr = elmt.Attribute("CircleWidth");
            // The presence of the attribute marks the newer format, even when its value is 0.
            if (legacyAttr != null)
            {
                CircleWidth = legacyAttr.AsDouble();
            }
            else if (Width > 0)
            {
                CircleWidth = Width;
                // Width is cleared so the migrated diameter is not also applied as the joint's own
                // width.
                Width = 0;
            }
        }

        /// <summary>
        /// Optional circle diameter stored when the via-point came from a placed circle. When the
        /// operation is set to "from circle" the hit width takes this value instead of the
        /// definition's own <see cref="AMicroJointDefinition.Width"/>.
        /// </summary>
        public double CircleWidth { get; set; }

        public override MicroJointHit MakeHit(Point3D location, MicroJointBuildContext context)
        {
            var hit = base.MakeHit(location, context);

            // When "from circle" is enabled and this joint carries a circle diameter, the circle is
            // the width authority: it wins over the definition's own Width.
            if (hit != null && CircleWidth > 0 && Operation != null && Operation.MicroJointWidthFromCircle)
                hit.Width = CircleWidth;

            return hit;
        }

        public ContourOperation Operation { get; internal set; }
        public Contour Contour { get; internal set; }

        /// <summary>Parameter along the source contour (ContourOperation.Contours), local space.</summary>
        public double ContourParam { get; set; }

        /// <summary>Representative local hit location (e.g. double-click point), may be null.</summary>
        public Point3D Location { get; set; }

        public override AMicroJointDefinition Copy()
        {
            return new MicroJointOnContour(this);
        }

        /// <summary>
        /// Resolves the world location of this micro-joint from its contour and contour parameter,
        /// falling back to the stored location when the contour cannot be evaluated.
        /// </summary>
        /// <param name="location">Resulting world location, on success.</param>
        /// <returns>True if the location could be resolved.</returns>
        public bool TryResolveWorldLocation(out Point3D location)
        {
            return TryResolveWorldFrame(out location, out _);
        }

        /// <summary>
        /// Resolves the world via-point and motion tangent from the contour.
        /// </summary>
        public bool TryResolveWorldFrame(out Point3D location, out Vector3D tangent)
        {
            location = null;
            tangent = null;

            // Without a source feature there is no global transform, so the contour result is not
            // used.
            if (Contour != null && Contour.SourceFeature != null)
            {
                // ContourParam is passed as a length along the contour.
                Contour.GetPointAndTangentAtLength(ContourParam, out Point3D resolved, out Vector3D tan);
                if (resolved != null)
                {
                    Transformation transform = Contour.SourceFeature.GlobalTransform;
                    location = resolved.Copy();
                    location.TransformBy(transform);

                    if (tan != null)
                    {
                        tangent = new Vector3D(tan.X, tan.Y, tan.Z);
                        tangent.TransformBy(transform);
                    }

                    return true;
                }
            }

            if (Location != null)
            {
                // The fallback location is returned untransformed, in local space, and the tangent
                // stays null.
                location = Location.Copy();
                return true;
            }

            return false;
        }

        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            WriteBaseAttributes(elmt);
            elmt.SetAttributeValue("ContourParam", ContourParam);
            // Written as an index into Operation.Contours; -1 when the contour is not in the list
            // or there is no operation.
            elmt.SetAttributeValue("ContourIndex", Operation != null ? Operation.Contours.IndexOf(Contour) : -1);
            // Always written, so on reload the legacy Width migration is skipped.
            elmt.SetAttributeValue("CircleWidth", CircleWidth);
            if (Location != null) elmt.Add(Location.ToXElement("Location"));
            return elmt;
        }
    }
}
