/*
 * Holds the parameters for flipping the normals of selected faces of a brep: a collection of face
 * IDs, with the operation set to Modify. The copy constructor copies the face IDs on top of the
 * base data, and the XML constructor leaves all reading to the base.
 */
#region

using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Components;

#endregion

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepFlipFaceNormalDefinition : AModelFeatureDefinition
    {
        #region Public Properties

        /// <summary>
        /// IDs of the faces whose normals are flipped.
        /// </summary>
        public ObservableStringCollectionComponent FaceIDs { get; } = new();

        #endregion

        public BrepFlipFaceNormalDefinition()
        {
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Copies the face IDs after the base constructor copies the shared data.
        /// </summary>
        public BrepFlipFaceNormalDefinition(BrepFlipFaceNormalDefinition dfd) : base(dfd)
        {
            FaceIDs.SetData(dfd.FaceIDs);
        }

        #region Xml Serialization Methods
        /// <summary>
        /// Constructor with Xml
        /// </summary>
        public BrepFlipFaceNormalDefinition
        (System.Xml.Linq.XElement elmt, CADModelSerializationContext context) :
        base(elmt, context) {}

        #endregion
    }
}
