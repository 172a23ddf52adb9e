/*
 * Holds the settings of a 3D sketch helix built on a body. These are the work axis it follows, the
 * body vertices it passes through as control points (each with its own fixed offsets), and the
 * winding, revolution count, angle step, offset and extension values. Control points are added by
 * body and vertex index with a duplicate check, and removed by the point component they hold; both
 * operations change the ControlPoints list directly. Copying, XML loading and XML saving all go
 * through the base definition.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// One control point of the helix: the point component it is tied to, and an offset component
    /// created separately with each instance.
    /// </summary>
    public class HelixOnBodyControlPoint : ComponentContainer
    {
        private APointComponent m_Point;
        public APointComponent Point 
        { 
            get { return m_Point; } 
            set
            {
                // Setting the same instance again returns before NotifyPropertyChanged, so
                // listeners hear only real changes.
                if (m_Point == value) return;
                m_Point = value;
                NotifyPropertyChanged(nameof(Point));
            }
        }
        public FixedPointComponent Offsets { get; } = new FixedPointComponent();
    }

    public class Sketch3DHelixOnBodyDefinition : AModelFeatureDefinition
    {
        public FeatureReferenceComponent<WorkAxisFeature> Axis { get; } =
            new FeatureReferenceComponent<WorkAxisFeature>();

        public ComponentContainerList<HelixOnBodyControlPoint> ControlPoints { get; } = 
            new ComponentContainerList<HelixOnBodyControlPoint>();

        /// <summary>
        /// The defaults are counter-clockwise winding (Clockwise false), one revolution, a 15
        /// degree maximum angle step, and zero offsets and extensions.
        /// </summary>
        public BoolComponent Clockwise { get; } = 
            new BoolComponent(false);

        public IntComponent Revolutions { get; } = 
            new IntComponent(1);

        public DoubleComponent MaxAngleStepDeg { get; } 
            = new DoubleComponent(15.0);

        public DoubleComponent RadiusOffset { get; } 
            = new DoubleComponent(0.0);

        public DoubleComponent HeightOffset { get; } 
            = new DoubleComponent(0.0);

        public DoubleComponent StartExtension { get; } 
            = new DoubleComponent(0.0);

        public DoubleComponent EndExtension { get; } 
            = new DoubleComponent(0.0);

        public Sketch3DHelixOnBodyDefinition() { }

        public Sketch3DHelixOnBodyDefinition(Sketch3DHelixOnBodyDefinition other) : base(other)
        {
        }

        public Boolean AddControlVertex(Body b, Int32 vtxIndex)
        {
            var pt = new PointBodyVertexComponent(b, vtxIndex);

            // A vertex counts as present when a body-vertex control point has the same body and
            // vertex index; control points of other point types are skipped. Adding vertex 3 of
            // body B twice returns true and then false, and the list keeps one entry.
            foreach (var ctrl in ControlPoints)
            {
                var bpc = ctrl.Point as PointBodyVertexComponent;
                if (bpc == null) continue;
                if (bpc.Body.Body != b) continue;
                if ((Int32)bpc.VertexIndex != vtxIndex) continue;
                return false;
            }

            ControlPoints.Add(new HelixOnBodyControlPoint { Point = pt });
            return true;
        }

        public bool RemoveControlVertex(APointComponent point)
        {
            // FindIndex takes the first control point whose Point compares equal to the given
            // component; -1 means none matched, so nothing is removed.
            Int32 ctrlIndex = ControlPoints.FindIndex(hobc => hobc.Point == point);
            if (ctrlIndex == -1) return false;
            ControlPoints.RemoveAt(ctrlIndex);
            return true;
        }

        /// <summary>
        /// Loads through the base constructor, passing null as its third argument.
        /// </summary>
        public Sketch3DHelixOnBodyDefinition(XElement elmt, CADModelSerializationContext context) 
            : base(elmt, context, null)
        {
        }

        public override XElement ConvertToXElement(String name, FeatureSerializationContext ctx)
        {
            // The saved element is exactly what the base definition writes.
            return base.ConvertToXElement(name, ctx);
        }

    }
}
