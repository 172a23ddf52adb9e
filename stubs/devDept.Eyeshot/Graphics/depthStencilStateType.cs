// Stand-in for devDept Eyeshot's depthStencilStateType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum depthStencilStateType
    {
        None,
        DepthLessEqual,
        DepthLessEqualWriteOff,
        DepthTestDisabled_DepthWritingDisabled,
        DepthTestOff,
        DisableBlending,
        Disabled,
        DoNotModifyStencil,
        NoDepthTest,
        NoZTest,
        NoZWrite,
        OnOffLine,
        depthGreater_noDepthWrite,
        depthLessEqual_noDepthWrite,
        noDepthTest_OR_noDepthWrite,
        noDepthWrite
    }
}
