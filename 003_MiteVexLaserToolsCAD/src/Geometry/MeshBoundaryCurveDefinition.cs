/*
 * Holds the settings of a feature that builds a boundary curve from a mesh, plus an optional NURBS
 * curve that replaces the computed result. Each setting is a component with its own default. Every
 * constructor hooks a handler that drops the override as soon as any other property changes. The
 * override round-trips through XML as semicolon-separated invariant-culture numbers: four per
 * control point, then the knot vector, then the degree.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Geometry
{
    public class MeshBoundaryCurveDefinition : AModelFeatureDefinition
    {
		/// <summary>
		/// Optional replacement curve; null means no override is set.
		/// </summary>
		private Curve m_OverrideCurve;

		public DoubleComponent RootPointTolerance { get; } = new DoubleComponent(1.0);

		public DoubleComponent ToleranceFactor { get; } = new DoubleComponent(0.5);

		public BoolComponent UseBestFitPlane { get; } = new BoolComponent(true);

		public FeatureReferenceComponent<WorkPlaneFeature> WorkPlane { get; } = new FeatureReferenceComponent<WorkPlaneFeature>();

		public BoolComponent UseWorkPlaneFilter { get; } = new BoolComponent(false);

		public DoubleComponent MinPlaneDistance { get; } = new DoubleComponent();

		public DoubleComponent MaxPlaneDistance { get; } = new DoubleComponent();

		public BoolComponent CreatePlanarCurve { get; } = new BoolComponent(true);

		public DoubleComponent Offset { get; } = new DoubleComponent();

		public DoubleComponent BumpFilter { get; } = new DoubleComponent();

		public IntComponent EdgeLoopIndex { get; } = new IntComponent(0);

        public MeshBoundaryCurveDefinition()
		{
			base.PropertyChanged += MeshBoundaryCurveDefinition_PropertyChanged;
		}

		public MeshBoundaryCurveDefinition(MeshBoundaryCurveDefinition other)
			: base(other)
		{
			// Takes a clone of the other definition's curve, not its instance, so editing one copy
			// leaves the other unchanged.
			m_OverrideCurve = (other.OverrideCurve?.Clone() as Curve);
			// The handler is attached after the field is set directly, so copying raises no change
			// notification and cannot clear the override.
			base.PropertyChanged += MeshBoundaryCurveDefinition_PropertyChanged;
		}

		public Curve OverrideCurve
		{
			get
			{
				return m_OverrideCurve;
			}
			set
			{
				// Compares references, so only a different curve instance raises a notification.
				if (m_OverrideCurve != value)
				{
					m_OverrideCurve = value;
					NotifyPropertyChanged("OverrideCurve");
				}
			}
		}

		private void MeshBoundaryCurveDefinition_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A change to any other setting makes the stored override stale, so it is cleared.
			// Skipping "OverrideCurve" stops the handler from reacting to the notification its own
			// reset raises.
			if (e.PropertyName != "OverrideCurve")
			{
				OverrideCurve = null;
			}
		}

		public MeshBoundaryCurveDefinition(XElement elmt, CADModelSerializationContext context)
			: base(elmt, context, null)
		{
			// The override is optional. When the coordinates element exists, the knot and degree
			// elements must exist too, or reading their Value fails.
			XElement xElement = elmt.Element("OverrideCurveCoords");
			if (xElement != null)
			{
				double[] controlCoords = (from c in xElement.Value.Split(';')
					select double.Parse(c, CultureInfo.InvariantCulture)).ToArray();
				double[] knots = (from c in elmt.Element("OverrideCurveKnots").Value.Split(';')
					select double.Parse(c, CultureInfo.InvariantCulture)).ToArray();
				int degree = int.Parse(elmt.Element("OverrideCurveDegree").Value);
				// Each control point uses X, Y, Z and W. Twelve numbers give three points, and any
				// count left over past a multiple of four is ignored.
				Point4D[] controlPoints = new Point4D[controlCoords.Length / 4];
				int i = 0;
				int coordIndex = 0;
				for (; i < controlPoints.Length; i++)
				{
					controlPoints[i] = new Point4D(controlCoords[coordIndex], controlCoords[coordIndex + 1], controlCoords[coordIndex + 2], controlCoords[coordIndex + 3]);
					coordIndex += 4;
				}
				m_OverrideCurve = new Curve(degree, knots, controlPoints, false);
			}
			base.PropertyChanged += MeshBoundaryCurveDefinition_PropertyChanged;
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement xElement = base.ConvertToXElement(name, ctx);
			if (OverrideCurve != null)
			{
				IEnumerable<double> contents = OverrideCurve.ControlPoints.SelectMany((Point4D p) => new double[4] { p.X, p.Y, p.Z, p.W });
				// "F4" rounds each value to four decimals, so 0.123456 is stored as 0.1235 and a
				// reloaded curve can differ slightly.
				xElement.Add(new XElement("OverrideCurveCoords", string.Join(";", contents.Select((double c) => c.ToString("F4", CultureInfo.InvariantCulture)))));
				xElement.Add(new XElement("OverrideCurveKnots", string.Join(";", OverrideCurve.KnotVector.Select((double k) => k.ToString("F4", CultureInfo.InvariantCulture)))));
				xElement.Add(new XElement("OverrideCurveDegree", OverrideCurve.Degree));
			}
			return xElement;
		}
    }
}
