// Stand-in for devDept Eyeshot's IEnvironment: the viewport a render context draws for.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public interface IEnvironment
    {
    }
}
