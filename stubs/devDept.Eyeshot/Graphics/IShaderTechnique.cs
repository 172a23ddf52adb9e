// Stand-in for devDept Eyeshot's IShaderTechnique: a shader program the renderer draws with (plain).
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public interface IShaderTechnique
    {
    }
}
