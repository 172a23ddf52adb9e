// Stand-in for devDept Eyeshot's rasterizerStateType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum rasterizerStateType
    {
        CCW_PolygonFill_CullFaceBack_NoPolygonOffset,
        CCW_PolygonFill_NoCullFace_NoPolygonOffset,
        CullFaceAndMSDisabled,
        CullFaceAndMSWireframe,
        NoCull,
        ShadedFrontFaces
    }
}
