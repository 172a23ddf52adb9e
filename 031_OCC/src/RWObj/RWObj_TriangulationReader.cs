/*
 * Wraps a native triangulation reader so it can be used from .NET. Each method passes the native
 * handle swigCPtr to an OCCwrapCSharpPINVOKE entry point, then checks for a pending native
 * exception and rethrows it as a managed exception before returning. Returned triangulations,
 * shapes and types come back as new managed wrappers that own their native memory.
 */
namespace OCC.RWObj {
	using System;
	using OCC;
	using OCC.SWIG;

public class RWObj_TriangulationReader : RWObj_Reader {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn is handed to the base to record whether this
  /// wrapper owns it.
  /// </summary>
  public RWObj_TriangulationReader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_get_type_name();
    // The native call cannot throw across the boundary, so any error it records is checked here
    // and rethrown.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native reader and passes true, so this wrapper owns it; the exception check
  /// runs only after the base constructor finishes.
  /// </summary>
  public RWObj_TriangulationReader() : this(OCCwrapCSharpPINVOKE.new_RWObj_TriangulationReader(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCreateShapes(bool theToCreateShapes) 
  {
    OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_SetCreateShapes(swigCPtr, theToCreateShapes);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeReceiver(RWObj_IShapeReceiver theReceiver) {
    // Passes the receiver's native pointer, not the managed object.
    OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_SetShapeReceiver(swigCPtr, RWObj_IShapeReceiver.getCPtr(theReceiver));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OCC.Poly.Poly_Triangulation GetTriangulation() {
    OCC.Poly.Poly_Triangulation ret = new OCC.Poly.Poly_Triangulation(OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_GetTriangulation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape ResultShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_ResultShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's DownCast so it returns this type; the native result is
  /// wrapped with no check on the returned pointer.
  /// </summary>
  new public static OCC.RWObj.RWObj_TriangulationReader DownCast(OCC.Standard.Standard_Transient T) {
    OCC.RWObj.RWObj_TriangulationReader ret = new OCC.RWObj.RWObj_TriangulationReader(OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.RWObj_TriangulationReader_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
