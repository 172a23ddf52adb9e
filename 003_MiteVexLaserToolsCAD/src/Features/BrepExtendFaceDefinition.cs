/*
 * Records which boundary of a face's parametric surface a selected edge lies on, so that face can
 * later be extended there. SetToEdge stores the edge's ID and takes the edge's first parent face.
 * It projects the edge's mid point onto that face's first surface and compares the resulting
 * parameters with the surface domain. That comparison sets the direction, side and boundary
 * parameter components. SetToEdge does not touch the extension amount components.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepExtendFaceDefinition : AModelFeatureDefinition
    {
        public StringComponent EdgeID { get; } = new StringComponent();

        public DoubleComponent ExtensionAmount { get; } = new DoubleComponent();

        /// <summary>
        /// Surface parameter of the boundary the edge lies on; SetToEdge copies the matching domain
        /// bound into it.
        /// </summary>
        public DoubleComponent OriginalParam { get; } = new DoubleComponent();

        public BoolComponent ExtensionAmountIsLength { get; } = new BoolComponent();

        /// <summary>
        /// True when the edge lies on the high end of the domain, false on the low end.
        /// </summary>
        public BoolComponent ExtendPositiveSide { get; } = new BoolComponent();

        /// <summary>
        /// True when the edge lies on a U boundary, i.e. the projected U matched a DomainU bound;
        /// false for a V boundary.
        /// </summary>
        public BoolComponent ExtendU { get; } = new BoolComponent();

        public BrepExtendFaceDefinition()
        {
            Operation.Value = FeatureOperation.Modify;
         }

        public BrepExtendFaceDefinition(BrepExtendFaceDefinition other)
            : base(other)
        {
            // The base constructor copies the other definition's component values, so each
            // definition keeps its own components.
        }

        public void SetToEdge(SelectedEdge selectedEdge)
        {
            if (selectedEdge == null)
            {
                // A null selection leaves every component unchanged.
                return;
            }

            var brep = selectedEdge.GetItem<devDept.Eyeshot.Entities.Brep>();
            devDept.Eyeshot.Entities.Brep.Edge e = selectedEdge.GetEdge();
            if (e.EdgeData == null)
            {
                throw new Exception("Selected edge does not have an ID.");
            }

            // The edge's EdgeData is kept in its string form as the edge identifier.
            EdgeID.Value = e.EdgeData.ToString();
            // The first parent listed for the edge is taken as the face to extend.
            var f = brep.Faces[e.Parents[0]];
            if (f.Parametric == null)
            {
                // A rebuild is tried when the face has no parametric surface yet; if it is still
                // missing, the next check throws.
                brep.Rebuild(0);
            }

            if (f.Parametric == null || f.Parametric.Length < 1)
            {
                throw new Exception("Face parametric is null and rebuild did not work.");
            }


            var s = f.Parametric[0];
            // The point at the middle of the curve domain is used, because an end point can sit on
            // a surface corner where both a U and a V bound match.
            var pt = e.Curve.PointAt(e.Curve.Domain.Mid);
            if (!s.Project(pt, out var uv))
            {
                throw new Exception("Edge mid point could not be projected onto face.");
            }
            // Bounds are tested in the order U low, U high, V low, V high, within 1e-6, and the
            // first match wins. For example, with DomainU 0..2 and uv = (2.0000003, 0.7), the
            // second branch sets ExtendU true, ExtendPositiveSide true and OriginalParam 2. If no
            // bound matches, the three components keep their earlier values.
            if (Math.Abs(uv.X - s.DomainU.Low) < 0.000001)
            {
                ExtendU.Value = true;
                ExtendPositiveSide.Value = false;
                OriginalParam.Value = s.DomainU.Low;
            }
            else if (Math.Abs(uv.X - s.DomainU.High) < 0.000001)
            {
                ExtendU.Value = true;
                ExtendPositiveSide.Value = true;
                OriginalParam.Value = s.DomainU.High;
            }
            else if (Math.Abs(uv.Y - s.DomainV.Low) < 0.000001)
            {
                ExtendU.Value = false;
                ExtendPositiveSide.Value = false;
                OriginalParam.Value = s.DomainV.Low;
            }
            else if (Math.Abs(uv.Y - s.DomainV.High) < 0.000001)
            {
                ExtendU.Value = false;
                ExtendPositiveSide.Value = true;
                OriginalParam.Value = s.DomainV.High;
            }
        }

        public BrepExtendFaceDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }
    }
}
