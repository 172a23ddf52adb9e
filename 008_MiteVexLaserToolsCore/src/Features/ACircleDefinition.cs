using System;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// Circle definition object: computes the circle of a CircleFeature from its inputs.
	/// </summary>
	public abstract class ACircleDefinition
	{
		public abstract IEnumerable<IHaveDirtyFlag> Inputs { get; }

		protected ACircleDefinition()
		{
		}

		/// <summary>
		/// Create a circle definition from an XML element; its Type attribute names the concrete class.
		/// </summary>
		public static ACircleDefinition FromXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			if (elmt == null)
			{
				throw new ArgumentNullException(nameof(elmt));
			}

			if (ctx == null)
			{
				throw new ArgumentNullException(nameof(ctx));
			}

			var type = elmt.Attribute("Type").Value;
			var defType = Type.GetType(type);
			if (defType is null)
			{
				throw new Exception($"Unknown circle definition type {type}.");
			}
			var defTypeCtor = defType.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });
			return (ACircleDefinition)defTypeCtor.Invoke(new object[] { elmt, ctx });
		}

		/// <summary>
		/// Compute the circle.
		/// </summary>
		public abstract Circle Compute();

		/// <summary>
		/// Convert to XML, with the Type attribute FromXElement reads.
		/// </summary>
		public XElement ToXElement(string name, FeatureSerializationContext ctx)
		{
			var retVal = ConvertToXElement(ctx);
			retVal.Name = name;
			retVal.SetAttributeValue("Type", GetType().FullName);
			return retVal;
		}

		protected abstract XElement ConvertToXElement(FeatureSerializationContext ctx);
	}
}
