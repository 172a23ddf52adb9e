/*
 * Adapts one TopoDS_Edge, optionally taken on a TopoDS_Face, to the Adaptor3d_Curve interface
 * through a native object. Constructors create that object with ownership true, and Initialize and
 * Reset change it in place through swigCPtr. Is3DCurve and IsCurveOnSurface report which
 * representation is in use. Curve and CurveOnSurface return wrappers with ownership false that
 * point at native data without owning it, whereas Edge and Trsf return wrappers that own what the
 * native call returned. Each native call is followed by the pending-exception check.
 */
using System;

namespace OCC.BRepAdaptor {
	public class BRepAdaptor_Curve : OCC.Adaptor3d.Adaptor3d_Curve {
		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper
		/// releases it.
		/// </summary>
		public BRepAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

  protected override void disposeUnused ()
  {
  }

  private void ensureTransientInheritance ()
  {
    checkTransientInheritance();
  }

		  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
		public BRepAdaptor_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// This variant takes the edge alone, and E reaches the native side only as its pointer.
		/// </summary>
		public BRepAdaptor_Curve(OCC.TopoDS.TopoDS_Edge E) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// The face variant passes both E and F as native pointers in a single call.
		/// </summary>
		public BRepAdaptor_Curve(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// Acts on the current native object, and no new wrapper or pointer is made.
		/// </summary>
		public void Reset() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Reset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public void Initialize(OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Initialize__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public void Initialize(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Initialize__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// The result is wrapped with ownership true, so the returned gp_Trsf is released through
		/// its own wrapper and not through this adaptor.
		/// </summary>
		public OCC.gp.gp_Trsf Trsf() {
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Trsf(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public bool Is3DCurve() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Is3DCurve(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public bool IsCurveOnSurface() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_IsCurveOnSurface(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public OCC.GeomAdaptor.GeomAdaptor_Curve Curve() {
    // With ownership false, the returned wrapper does not release its native object. It therefore
    // relies on that object being kept alive elsewhere, and disposing it leaves the native data in
    // place.
    OCC.GeomAdaptor.GeomAdaptor_Curve ret = new OCC.GeomAdaptor.GeomAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Curve(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public OCC.Adaptor3d.Adaptor3d_CurveOnSurface CurveOnSurface() {
    // Built the same way as Curve(), with ownership false, so the same lifetime rule holds for the
    // returned Adaptor3d_CurveOnSurface.
    OCC.Adaptor3d.Adaptor3d_CurveOnSurface ret = new OCC.Adaptor3d.Adaptor3d_CurveOnSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_CurveOnSurface(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public OCC.TopoDS.TopoDS_Edge Edge() {
    // Unlike Curve(), the result is wrapped with ownership true.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Edge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public double Tolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Tolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public static BRepAdaptor_Curve DownCast(OCC.Standard.Standard_Transient T) {
    // The pointer returned by the native downcast is wrapped with ownership true, exactly as it
    // comes back.
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	}
}
