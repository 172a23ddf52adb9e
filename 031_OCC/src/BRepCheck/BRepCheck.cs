/*
 * Exposes native BRepCheck routines to C# through the P/Invoke layer. Each static method turns its
 * arguments into native handles or integers, calls the matching entry point, and then rethrows any
 * exception the native side left pending. The instance part only manages the lifetime of one
 * native object, deleting it on Dispose when this wrapper owns it.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, which keeps this wrapper reachable for the length of
  /// each native call that uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public BRepCheck(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public BRepCheck(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);

    // A parent is stored only for borrowed pointers, so the object that owns the native memory
    // stays reachable for as long as this view exists.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native side receives a null pointer and no C#
  /// exception is raised here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(BRepCheck obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepCheck() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zeroed handle together make the native delete happen at most once, even if
    // Dispose is called again or the finalizer also runs. A borrowed pointer is only cleared and
    // never deleted.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepCheck(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The status is sent as its integer value, so the C# enum numbering has to match the native one.
  /// List is passed by ref but is never reassigned here, and the native call works on the object
  /// behind its handle.
  /// </summary>
  public static void Add(ref BRepCheck_ListOfStatus List, BRepCheck_Status Stat) {
    OCCwrapCSharpPINVOKE.BRepCheck_Add(BRepCheck_ListOfStatus.getCPtr(List), (int)Stat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Print(BRepCheck_Status Stat, OCC.SWIG.SWIGTYPE_p_Standard_OStream OS) {
    OCCwrapCSharpPINVOKE.BRepCheck_Print((int)Stat, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(OS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool SelfIntersection(OCC.TopoDS.TopoDS_Wire W, OCC.TopoDS.TopoDS_Face F, ref OCC.TopoDS.TopoDS_Edge E1, ref OCC.TopoDS.TopoDS_Edge E2) {
    // E1 and E2 are never reassigned in C#. Only the handles of the edge objects the caller passed
    // are handed to native code.
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_SelfIntersection(OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PrecCurve(OCC.Adaptor3d.Adaptor3d_Curve aAC3D) {
    double ret = OCCwrapCSharpPINVOKE.BRepCheck_PrecCurve(OCC.Standard.Standard_Transient.getCPtr(aAC3D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PrecSurface(OCC.Adaptor3d.Adaptor3d_Surface aAHSurf) {
    double ret = OCCwrapCSharpPINVOKE.BRepCheck_PrecSurface(OCC.Standard.Standard_Transient.getCPtr(aAHSurf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck() : this(OCCwrapCSharpPINVOKE.new_BRepCheck(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
