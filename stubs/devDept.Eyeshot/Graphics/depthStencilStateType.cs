// Stand-in for devDept Eyeshot's depthStencilStateType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum depthStencilStateType
    {
        DepthTestLess,
        DepthTestLessEqual,
        DepthTestOff,
        DepthTestEqual,
        DepthTestAlways,
        DepthTestLessNoDepthWrite,
        DepthTestOffNoWrite
    }
}
