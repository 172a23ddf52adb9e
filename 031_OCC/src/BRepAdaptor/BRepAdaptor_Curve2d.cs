/*
 * Adapts a TopoDS_Edge lying on a TopoDS_Face to the Geom2dAdaptor_Curve interface through a
 * native object. The edge and face can be given at construction or later through Initialize, which
 * changes the existing native object. Edge and Face return owning wrappers for what the native
 * calls return. Each native call is followed by the pending-exception check, which rethrows the
 * stored exception.
 */
using System;

namespace OCC.BRepAdaptor {
	public class BRepAdaptor_Curve2d : OCC.Geom2dAdaptor.Geom2dAdaptor_Curve {
		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper
		/// releases it.
		/// </summary>
		public BRepAdaptor_Curve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
		/// <summary>
		/// Creates a native object with no edge or face given, and Initialize can supply them
		/// afterwards.
		/// </summary>
		public BRepAdaptor_Curve2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public BRepAdaptor_Curve2d(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve2d__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public void Initialize(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
    // Replaces the edge and face on the native object behind swigCPtr rather than creating a new
    // wrapper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_Initialize(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public OCC.TopoDS.TopoDS_Edge Edge() {
    // The result is wrapped with ownership true, so the returned TopoDS_Edge is released through
    // its own wrapper and not through this adaptor.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_Edge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public OCC.TopoDS.TopoDS_Face Face() {
    // The result is wrapped with the same ownership as in Edge().
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_Face(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public static BRepAdaptor_Curve2d DownCast(OCC.Standard.Standard_Transient T) {
    BRepAdaptor_Curve2d ret = new BRepAdaptor_Curve2d(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	}
}
