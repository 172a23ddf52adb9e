// Stand-in for devDept Eyeshot's shaderType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum shaderType
    {
        Default,
        Constant,
        Flat,
        FlatPhong,
        FlatUnlit,
        NoLights,
        Standard
    }
}
