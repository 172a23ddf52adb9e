// Stand-in for Rhino3dm's File3dmObjectTable: the objects of a 3dm file.
using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    [Serializable]
    public class File3dmObjectTable : List<File3dmObject>
    {
        public void AddBrep(Brep brep, ObjectAttributes attributes = null) => Add(new File3dmObject(brep, attributes));
        public void AddMesh(Mesh mesh, ObjectAttributes attributes = null) => Add(new File3dmObject(mesh, attributes));
    }
}
