using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.Util
{
    /// <summary>
    /// Shortcuts over Eyeshot bodies built from selected faces.
    /// </summary>
    public static class EyeshotSketchUtil
    {
        /// <summary>
        /// Sews the selected faces into one body and rebuilds it, with no progress or cancellation.
        /// </summary>
        public static Brep StitchAndRebuildSelectedFaces(this List<SelectedFace> input) => BRepUtil.StitchAndRebuildSelectedFaces(input, null, null);
    }
}
