/*
 * Provides the shared base for CAM geometry: every geometry carries a geometry type and the
 * feature it comes from, and both are written to and read from XML. Subclasses call
 * ConvertToXElement to get an element with these attributes and then add their own. They call
 * ReadFromXElement while loading to get the type and the feature back through the context's
 * feature table. The obsolete CAMParametricPoint wraps a settable position that Position returns
 * unchanged.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// Base class for geometry description in CAM operations
	/// </summary>
	public abstract class CAMGeometryBase : ICloneable
	{
		#region Constructors

		public CAMGeometryBase()
		{
		}

		public CAMGeometryBase(CAMGeometryType gType)
		{
			Type = gType;
		}

		public CAMGeometryBase(CAMGeometryType gType, AFeature sourceFeature)
			: this(gType)
		{
			if (sourceFeature == null)
				throw new ArgumentNullException(nameof(sourceFeature));
			SourceFeature = sourceFeature;
		}

		#endregion Constructors

		#region ICloneable Members

		public abstract object Clone();

		#endregion ICloneable Members

		#region Serialization

		/// <summary>
		/// Konvertiere das Objekt in eine XML-Darstellung
		/// </summary>
		public virtual XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var xElmt = new XElement(name);
			if (ctx != null)
			{
				// A missing feature is written as ID 0. When ctx is null, the element carries no
				// attributes at all.
				xElmt.SetAttributeValue("SourceFeatureID", SourceFeature != null ? ctx.Features[SourceFeature] : 0);
				xElmt.SetAttributeValue("GeometryType", Type);
			}
			return xElmt;
		}

		/// <summary>
		/// Gibt den Typ der Geometrie an
		/// </summary>
		public CAMGeometryType Type { get; protected set; }

		/// <summary>
		/// Die Referenz auf das Feature, von wo die Geometrie stammt.
		/// </summary>
		public AFeature SourceFeature { get; protected set; }

		protected void ReadFromXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			ulong id;
			// A "FeatureID" attribute takes precedence, and "SourceFeatureID" is the fallback. The
			// feature ID is always resolved through ctx, so ctx must not be null here.
			XAttribute att = elmt.Attribute("FeatureID");
			if (att != null)
			{
				id = att.AsULong();
			}
			else
			{
				id = elmt.Attribute("SourceFeatureID").AsULong();
			}

			att = elmt.Attribute("GeometryType");
			// If GeometryType is absent, Type keeps the value the subclass constructor passed to
			// the base.
			if (att != null)
			{
				Type = att.AsEnum<CAMGeometryType>();
			}
			SourceFeature = ctx.Features[id];
		}

		#endregion Serialization
	}

	/// <summary>
	/// This class will be removed. Use CAMFixedPoint instead.
	/// </summary>
	[Obsolete("Use CAMFixedPoint or CAMContourPoint instead.")]
	public class CAMParametricPoint : ACAMPoint
	{
		public CAMParametricPoint(devDept.Geometry.Point3D position)
		{
			ActualPosition = position;
		}

		public devDept.Geometry.Point3D ActualPosition { get; set; }

		public override devDept.Geometry.Point3D Position
		{
			get 
			{ 
				return ActualPosition; 
			}
		}

		/// <summary>
		/// Clone and Copy both build a new point from the same ActualPosition value.
		/// </summary>
		public override object Clone()
		{
			return new CAMParametricPoint(ActualPosition);
		}

        public override ACAMPoint Copy()
        {
            return new CAMParametricPoint(ActualPosition);
        }

    }
}
