/*
 * Wraps a native circle-construction object in a managed class derived from gce_Root. Each public
 * constructor passes its arguments' native handles (via their getCPtr) to a native factory. It
 * hands the returned pointer, with ownership true, to the pointer constructor, then rethrows any
 * native error the call left pending. The pointer constructor upcasts the pointer for the base, so
 * base and derived each keep their own handle to the same object. Value and Operator read the
 * result back as a new owning gp_Circ, and Dispose frees the native object once before letting
 * gce_Root clear its own handle.
 */
namespace OCC.gce {

public class gce_MakeCirc : gce_Root {
  /// <summary>
  /// Pointer to the native object typed as this class, while gce_Root holds the upcast pointer
  /// separately. Tying it to this in a HandleRef keeps the wrapper from being collected while a
  /// native call is using it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object; with false it only forgets the
  /// pointer.
  /// </summary>
  public gce_MakeCirc(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public gce_MakeCirc(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gce_MakeCirc obj) {
    // A null wrapper maps to a zero handle, so it reaches native code as a null pointer instead of
    // throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~gce_MakeCirc() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the shared ownership flag before deleting means a later Dispose or the
        // finalizer never deletes twice. It also means base.Dispose below sees false and only
        // zeroes the base handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gce_MakeCirc(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If the pending check throws, the wrapper has already taken ownership of the native object, and
  /// its finalizer later runs Dispose to free it.
  /// </summary>
  public gce_MakeCirc(OCC.gp.gp_Ax2 A2, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_0(OCC.gp.gp_Ax2.getCPtr(A2), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Circ Circ, double Dist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_1(OCC.gp.gp_Circ.getCPtr(Circ), Dist), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Circ Circ, OCC.gp.gp_Pnt Point) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_2(OCC.gp.gp_Circ.getCPtr(Circ), OCC.gp.gp_Pnt.getCPtr(Point)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, OCC.gp.gp_Pnt P3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_3(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Pnt Center, OCC.gp.gp_Dir Norm, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_4(OCC.gp.gp_Pnt.getCPtr(Center), OCC.gp.gp_Dir.getCPtr(Norm), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Pnt Center, OCC.gp.gp_Pln Plane, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_5(OCC.gp.gp_Pnt.getCPtr(Center), OCC.gp.gp_Pln.getCPtr(Plane), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Pnt Center, OCC.gp.gp_Pnt Ptaxis, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_6(OCC.gp.gp_Pnt.getCPtr(Center), OCC.gp.gp_Pnt.getCPtr(Ptaxis), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc(OCC.gp.gp_Ax1 Axis, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc__SWIG_7(OCC.gp.gp_Ax1.getCPtr(Axis), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Circ Value() {
    // The result is wrapped with ownership true, so every call yields a separate gp_Circ whose
    // native memory that wrapper frees on Dispose.
    OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Circ Operator() {
    OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc_Operator(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
