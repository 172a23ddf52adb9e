/*
 * STL option settings: LightweightImport and SplitDisjoint default to false, and MeshNature
 * defaults to Mesh.natureType.Smooth.
 */
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Serialization
{
    public class STLOptions
    {
        #region Properties
        public bool LightweightImport { get; set; }
        public bool SplitDisjoint { get; set; }
        public Mesh.natureType MeshNature { get; set; } = Mesh.natureType.Smooth;
        #endregion 
    }
}
