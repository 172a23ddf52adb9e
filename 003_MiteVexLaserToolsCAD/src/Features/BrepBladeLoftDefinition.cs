/*
 * Holds the settings for a blade loft. The profile comes either from a sketch profile or from a
 * list of edge references. The other settings are two apex positions given as normalized
 * parameters, outer and inner radii, height, base trim, deviation, maximum arc distance and
 * tension. GetProfileCurve turns whichever profile source is set into one composite curve. The
 * copy and XML constructors and ConvertToXElement add nothing beyond the base class.
 */
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepBladeLoftDefinition : AModelFeatureDefinition
	{
		public SketchProfileComponent Profile { get; } = new SketchProfileComponent();
		public ComponentList<EdgeReferenceComponent> EdgeProfile { get; } = new ComponentList<EdgeReferenceComponent>();
		/// <summary>
		/// Both apex parameters default to NaN, so any ordinary comparison against them is false
		/// until a value is set.
		/// </summary>
		public DoubleComponent ApexANormalizedParam { get; } = new DoubleComponent(double.NaN);
		public DoubleComponent ApexBNormalizedParam { get; } = new DoubleComponent(double.NaN);
		public DoubleComponent OuterRadius { get; } = new DoubleComponent();
		public DoubleComponent InnerRadius { get; } = new DoubleComponent();
		public DoubleComponent Height { get; } = new DoubleComponent(20);
		public DoubleComponent BaseTrim { get; } = new DoubleComponent(0.0);
		public DoubleComponent Deviation { get; } = new DoubleComponent(0.5);
		public DoubleComponent MaxArcDistance { get; } = new DoubleComponent(1.0);
		public DoubleComponent Tension { get; } = new DoubleComponent(0.5);

		public BrepBladeLoftDefinition() : base()
		{
		}

		public BrepBladeLoftDefinition(BrepBladeLoftDefinition other) : base(other)
		{
		}

		/// <summary>
		/// The sketch profile takes priority whenever its Feature is set, even if edges are also
		/// listed. Otherwise the edges, with geometry resolved from the given state, are joined in
		/// list order into one composite curve. If neither source is set, the method returns null.
		/// </summary>
		public CompositeCurve GetProfileCurve(ModelState state)
		{
			if (Profile.Feature != null)
				return Profile.GetCompositeCurve();

			if(EdgeProfile.Count > 0)
			{
				return new CompositeCurve(EdgeProfile.Select(erc=>erc.GetGeometry(state)));
			}

			return null;
		}

		public BrepBladeLoftDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{

		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(name, ctx);

			return elmt;
		}
	}
}
