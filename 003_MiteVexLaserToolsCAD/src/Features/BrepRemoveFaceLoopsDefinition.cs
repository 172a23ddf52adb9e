/*
 * Holds the input for removing inner loops from a Brep face: the selected face IDs and the loop
 * indices to drop. New definitions default to a Modify operation. The copy constructor takes both
 * collections over, and the XML constructor leaves loading to the base definition.
 */
using System.Xml.Linq;

using DevExpress.Utils;

using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;

using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepRemoveFaceLoopsDefinition : AModelFeatureDefinition
	{
		#region Components

		public ObservableIntCollectionComponent LoopIndices { get; } = new ObservableIntCollectionComponent();
		public ObservableStringCollectionComponent FaceIDs { get; } = new ObservableStringCollectionComponent();

		#endregion Components

		#region Constructor

		public BrepRemoveFaceLoopsDefinition() : base()
		{
			Operation.Value = FeatureOperation.Modify;
		}

		public BrepRemoveFaceLoopsDefinition(BrepRemoveFaceLoopsDefinition other) : base(other)
		{
			// Copies both collections into this definition's own components.
			FaceIDs.SetData(other.FaceIDs);
			LoopIndices.SetData(other.LoopIndices);
		}

		#endregion Constructor

		#region Serialization

		public BrepRemoveFaceLoopsDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
		{
		}

		#endregion Serialization
	}
}
