// Stand-in for devDept Eyeshot's blendStateType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum blendStateType
    {
        NoBlend,
        DefaultLinearBlend,
        AlphaOnePlusInvSrcAlpha,
        BlendSeparateAlpha,
        TransparentAlphaToCoverage,
        d_ZbOffW,
        da_SrcAlphaInvSrcAlpha,
        singleAdd_sepAlpha_subtract
    }
}
