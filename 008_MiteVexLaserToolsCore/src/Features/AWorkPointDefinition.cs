using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using LaserToolsResources = MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Interfaces;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// Work point definition object
	/// </summary>
	public abstract class AWorkPointDefinition
	{
		public abstract IEnumerable<IHaveDirtyFlag> Inputs { get; }

		/// <summary>
		/// Coordinates in local coordinate system.
		/// </summary>
		public Point3D Coordinates { get; protected set; }

		/// <inheritdoc cref="AWorkPointDefinition"/>
		protected AWorkPointDefinition()
		{
		}

		/// <summary>
		/// Create a work point definition from an XML element
		/// </summary>
		/// <param name="elmt">XML element to use</param>
		/// <param name="ctx">Context</param>
		/// <returns>Work point definition</returns>
		public static AWorkPointDefinition FromXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			if (elmt == null)
			{
				throw new ArgumentNullException(nameof(elmt));
			}

			if (ctx == null)
			{
				throw new ArgumentNullException(nameof(ctx));
			}

			// The Type attribute written by ToXElement picks the concrete class. A missing
			// attribute throws a NullReferenceException here.
			var type = elmt.Attribute("Type").Value;
			var defType = Type.GetType(type);
			if (defType is null)
			{
				throw new Exception($"Unknown work point definition type {type}.");
			}
			// Concrete definitions must provide an (XElement, FeatureSerializationContext)
			// constructor. Unlike the work axis loader, no older type names are mapped.
			var defTypeCtor = defType.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });
			return (AWorkPointDefinition)defTypeCtor.Invoke(new object[] { elmt, ctx });
		}

		/// <summary>
		/// Compute the coordinates.
		/// </summary>
		public abstract Point3D Compute();

		/// <summary>
		/// Convert to XML
		/// </summary>
		/// <param name="name">Name of root element</param>
		/// <param name="ctx">Context</param>
		/// <returns>XML element</returns>
		public XElement ToXElement(string name, FeatureSerializationContext ctx)
		{
			// The subclass builds the content, and the shared name and Type attribute are applied
			// afterwards, so FromXElement can rebuild the same type.
			var retVal = ConvertToXElement(ctx);
			retVal.Name = name;
			retVal.SetAttributeValue("Type", GetType().FullName);
			return retVal;
		}

		/// <summary>
		/// Serialize to XML element
		/// </summary>
		/// <param name="ctx">Serialization context</param>
		/// <returns>XML element</returns>
		protected abstract XElement ConvertToXElement(FeatureSerializationContext ctx);
	}
}
