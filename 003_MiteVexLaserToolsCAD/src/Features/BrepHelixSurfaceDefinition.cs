/*
 * Holds the input for a helix surface feature: a list of references to helix-on-body sketch
 * features and an integer revolution offset for each helix. The offsets are written as a
 * HelixRevolutionOffsets element with one Entry per helix. Each Entry names its helix through the
 * serialization context's feature map, and loading reads the entries back the same way.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepHelixSurfaceDefinition : AModelFeatureDefinition
	{
		#region Components

		public ComponentList<FeatureReferenceComponent<Sketch3DHelixOnBodyFeature>> Curves { get; } = new ComponentList<FeatureReferenceComponent<Sketch3DHelixOnBodyFeature>>();
		/// <summary>
		/// Keyed by the helix feature instance itself, so lookups need the same feature object.
		/// </summary>
		public Dictionary<Sketch3DHelixOnBodyFeature, int> HelixRevolutionOffsets { get; private set; } = new Dictionary<Sketch3DHelixOnBodyFeature, int>();

		#endregion Components

		#region Constructor

		public BrepHelixSurfaceDefinition() : base()
		{
		}

		public BrepHelixSurfaceDefinition(BrepHelixSurfaceDefinition other) : base(other)
		{
			// A new dictionary, so changing the copy's offsets leaves the source definition's map
			// untouched.
			HelixRevolutionOffsets = new Dictionary<Sketch3DHelixOnBodyFeature, int>(other.HelixRevolutionOffsets);
		}

		#endregion Constructor

		#region Serialization

		public BrepHelixSurfaceDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{
			XElement offsElm = elmt.Element("HelixRevolutionOffsets");
			if (offsElm != null)
			{
				foreach (var entry in offsElm.Elements("Entry"))
				{
					var feature = context.Features[entry.Attribute("Feature")];
					// An Entry without an Offset attribute gets offset 0. A helix listed twice
					// makes Add throw.
					int offset = entry.IntAttribute("Offset", 0);
					HelixRevolutionOffsets.Add(feature as Sketch3DHelixOnBodyFeature, offset);
				}
			}
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(name, ctx);

			var dictElement = new XElement("HelixRevolutionOffsets");
			foreach (var item in HelixRevolutionOffsets)
			{
				XElement itemElement = new XElement("Entry", new XAttribute("Feature", ctx.Features[item.Key]), new XAttribute("Offset", item.Value));
				dictElement.Add(itemElement);
			}
			// The element is added even when the map is empty, so loading finds it and simply adds
			// nothing.
			elmt.Add(dictElement);

			return elmt;
		}

		#endregion Serialization
	}
}
