// Stand-in for devDept Eyeshot's colorMaterialType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum colorMaterialType
    {
        None,
        AmbientAndDiffuse,
        Diffuse
    }
}
