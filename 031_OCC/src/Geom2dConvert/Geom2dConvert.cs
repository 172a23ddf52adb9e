namespace OCC.Geom2dConvert {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over the native Geom2dConvert package: converts planar curves to B-spline curves.
/// </summary>
public static class Geom2dConvert {
  public static OCC.Geom2d.Geom2d_BSplineCurve CurveToBSplineCurve(OCC.Geom2d.Geom2d_Curve C) {
    OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dConvert_CurveToBSplineCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
