/*
 * Holds the inputs of a revolve: a sketch profile given as a sketch and curve ID strings, a sweep
 * angle, a direction and a rotation axis. BrepRevolveFeature reads the angle as degrees and
 * converts it to radians. The copy constructor takes over the angle, the direction and a copy of
 * the axis. The XML constructor rebuilds the axis from a direction element and a root point
 * element when the direction element is present.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.Utils;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepRevolveDefinition : AModelFeatureDefinition
    {
        private AAxisComponent m_RevolveAxis;

        public SketchProfileComponent Profile { get; } = new SketchProfileComponent();
        /// <summary>
        /// The default of 360 gives a full turn when no other angle is set.
        /// </summary>
        public DoubleComponent Angle { get; } = new DoubleComponent(360d);

        public EnumComponent<RevolveDirection> Direction { get; } = new EnumComponent<RevolveDirection>();

        public BrepRevolveDefinition() { }
        /// <summary>
        /// Stores the sketch and turns each curve's ObjectId into the string ID that the profile
        /// uses later to look up curves.
        /// </summary>
        public BrepRevolveDefinition(Sketch s, IEnumerable<devDept.Geometry.ConstraintSolver.SketchCurve> curves, bool closed)
        {
            Profile.Feature = s;
            Profile.CurveIDs = new System.Collections.ObjectModel.ObservableCollection<string>(curves.Select(c => c.ObjectId.ToString()));
        }
        public BrepRevolveDefinition(BrepRevolveDefinition other) : base(other)
        {
            Angle.Value = other.Angle;
            Direction.Value = other.Direction;
            // A null axis stays null; otherwise a copy is made, so the two definitions hold
            // separate axis objects.
            Axis = other.Axis?.Copy();
        }

        public AAxisComponent Axis
        {
            get => m_RevolveAxis;
            set
            {
                // Notification fires only when a different reference is assigned, so setting the
                // same axis again raises no change.
                if (m_RevolveAxis == value)
                    return;

                m_RevolveAxis = value;
                NotifyPropertyChanged(nameof(Axis));
            }
        }

        public BrepRevolveDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
            // RevolveAxisRoot is read only when RevolveAxis exists, and the axis is rebuilt as a
            // point-and-direction axis from both.
            if (elmt.Element("RevolveAxis") is not null)
            {
                var rvAxisDir = Vector3DExtensions.FromXElement(elmt.Element("RevolveAxis"));
                var rvAxisRoot = Point3DExtensions.FromXElement(elmt.Element("RevolveAxisRoot"));

                Axis = new AxisByPointAndDirComponent { Root = new FixedPointComponent(rvAxisRoot), Dir = new FixedDirectionComponent(rvAxisDir) };
            }
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
