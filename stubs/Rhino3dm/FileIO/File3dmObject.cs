// Stand-in for Rhino3dm's File3dmObject: one object of a 3dm file, its geometry and attributes.
using System;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    [Serializable]
    public class File3dmObject
    {
        public GeometryBase Geometry { get; }
        public ObjectAttributes Attributes { get; }

        public File3dmObject(GeometryBase geometry, ObjectAttributes attributes)
        {
            Geometry = geometry;
            Attributes = attributes ?? new ObjectAttributes();
        }
    }
}
