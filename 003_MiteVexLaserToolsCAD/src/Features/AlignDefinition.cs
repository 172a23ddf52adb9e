/*
 * Holds the settings for aligning bodies from one plane onto another: the source and target
 * planes, a list of body references, and a flag that selects the whole model instead. The plane
 * setters raise a property-change notice only when a different instance is assigned. The copy
 * constructor duplicates both planes through Copy. The XML constructor and ConvertToXElement add
 * nothing beyond the base class.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.Features
{
	public class AlignDefinition : AModelFeatureDefinition
	{
		APlaneComponent m_SourcePlane;
		APlaneComponent m_TargetPlane;

		public ComponentList<BodyReferenceComponent> Bodies { get; } = new ComponentList<BodyReferenceComponent>();

		public BoolComponent EntireModel {get; set;} = new BoolComponent(false);

		public AlignDefinition() : base()
		{
		}

		public AlignDefinition(AlignDefinition other) : base(other)
		{
			this.m_SourcePlane = other.SourcePlane?.Copy();
			this.m_TargetPlane = other.TargetPlane?.Copy();
		}

		public APlaneComponent SourcePlane
		{
			get
			{
				return m_SourcePlane;
			}

			set
			{
				// The comparison is by reference, so assigning the same plane object sends no
				// notice, while an equal but distinct copy still does.
				if (ReferenceEquals(m_SourcePlane, value))
					return;

				m_SourcePlane = value;

				NotifyPropertyChanged("SourcePlane");
			}
		}

		public APlaneComponent TargetPlane
		{
			get
			{
				return m_TargetPlane;
			}

			set
			{
				if (ReferenceEquals(m_TargetPlane, value))
					return;

				m_TargetPlane = value;

				NotifyPropertyChanged("TargetPlane");
			}
		}

		public AlignDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{

		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(name, ctx);

			return elmt;
		}
	}
}
