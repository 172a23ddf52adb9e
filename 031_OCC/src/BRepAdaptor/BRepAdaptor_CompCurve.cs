/*
 * Presents a TopoDS_Wire to the Adaptor3d_Curve interface as one composite curve held by a native
 * object. Constructors and DownCast get a native pointer from OCCwrapCSharpPINVOKE and pass it to
 * the IntPtr constructor with ownership true. Initialize instead points the existing native object
 * behind swigCPtr at a new wire. After each native call the code tests
 * SWIGPendingException.Pending and rethrows the stored exception before any result is used.
 */
using System;

namespace OCC.BRepAdaptor {
	public class BRepAdaptor_CompCurve : OCC.Adaptor3d.Adaptor3d_Curve {
		/// <summary>
		/// Wraps a native pointer that already exists; cMemoryOwn tells the base class whether this
		/// wrapper is responsible for releasing it.
		/// </summary>
		public BRepAdaptor_CompCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

  /// <summary>
  /// The body is empty, so this class adds no release step beyond what the base class does.
  /// </summary>
  protected override void disposeUnused ()
  {
  }

  private void ensureTransientInheritance ()
  {
    checkTransientInheritance();
  }

		  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_get_type_name();
    // The check sits between the native call and the return, so an error raised on the native side
    // surfaces as a C# exception instead of ret being returned as if it were valid.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
		public BRepAdaptor_CompCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// Only the native pointer of W crosses the boundary, and KnotByCurvilinearAbcissa is
		/// passed through unchanged.
		/// </summary>
		public BRepAdaptor_CompCurve(OCC.TopoDS.TopoDS_Wire W, bool KnotByCurvilinearAbcissa) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public BRepAdaptor_CompCurve(OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// First, Last and Tol go to the native constructor unchanged, and no range check is made
		/// on them here.
		/// </summary>
		public BRepAdaptor_CompCurve(OCC.TopoDS.TopoDS_Wire W, bool KnotByCurvilinearAbcissa, double First, double Last, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_CompCurve__SWIG_3(OCC.TopoDS.TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa, First, Last, Tol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// Works on the native object this wrapper already holds instead of creating a new one, so
		/// the same C# instance can be pointed at another wire.
		/// </summary>
		public void Initialize(OCC.TopoDS.TopoDS_Wire W, bool KnotByCurvilinearAbcissa) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Initialize__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public void Initialize(OCC.TopoDS.TopoDS_Wire W, bool KnotByCurvilinearAbcissa, double First, double Last, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Initialize__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W), KnotByCurvilinearAbcissa, First, Last, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public OCC.TopoDS.TopoDS_Wire Wire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Wire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		/// <summary>
		/// Only E's native pointer is passed, and the C# reference is never reassigned, so E must
		/// already refer to a wrapper for the native side to fill. UonE is written back through
		/// ref.
		/// </summary>
		public void Edge(double U, ref OCC.TopoDS.TopoDS_Edge E, ref double UonE) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_Edge(swigCPtr, U, OCC.TopoDS.TopoDS_Edge.getCPtr(E), ref UonE);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public static BRepAdaptor_CompCurve DownCast(OCC.Standard.Standard_Transient T) {
    BRepAdaptor_CompCurve ret = new BRepAdaptor_CompCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_CompCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	}
}
