/*
 * Wraps a native multi-line object so C# code can build it, read and replace its constraint
 * points, and dump it to a native stream. Each constructor calls a native factory, keeps the
 * returned pointer with ownership set to true, and then checks the pending-exception slot so that
 * any error recorded by the native side is rethrown in C#. Every instance method passes the stored
 * handle to its P/Invoke entry and runs the same check afterwards. Dispose, called directly or
 * from the finalizer, deletes the native object only when this wrapper owns it.
 */
using OCC.SWIG;
using System;
using System.Runtime.InteropServices;

namespace OCC.AppDef
{
 public class AppDef_MultiLine : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the collector
  /// cannot finalize it and free the pointer mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose clears this flag before deleting, so the native delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding the owner keeps it from being collected while this wrapper points into memory the
  /// owner controls.
  /// </summary>
  protected Object swigParent;
  
  public AppDef_MultiLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AppDef_MultiLine(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a borrowed pointer needs its owner kept alive; an owning wrapper frees its own memory.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(AppDef_MultiLine obj) {
    // A null wrapper becomes a zero handle, so native entry points receive a null pointer rather
    // than C# throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppDef_MultiLine() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle means Dispose already ran, which makes repeated calls harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppDef_MultiLine(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, so this wrapper can no longer reach
        // memory it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public AppDef_MultiLine() : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiLine__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiLine(int NbMult) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiLine__SWIG_1(NbMult), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiLine(AppDef_Array1OfMultiPointConstraint tabMultiP) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiLine__SWIG_2(AppDef_Array1OfMultiPointConstraint.getCPtr(tabMultiP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiLine(OCC.TColgp.TColgp_Array1OfPnt tabP3d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiLine__SWIG_3(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP3d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiLine(OCC.TColgp.TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiLine__SWIG_4(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbMultiPoints() {
    int ret = OCCwrapCSharpPINVOKE.AppDef_MultiLine_NbMultiPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.AppDef_MultiLine_NbPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int Index, AppDef_MultiPointConstraint MPoint) {
    OCCwrapCSharpPINVOKE.AppDef_MultiLine_SetValue(swigCPtr, Index, AppDef_MultiPointConstraint.getCPtr(MPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint Value(int Index) {
    // The returned wrapper is marked as owner of the pointer it receives, so disposing it deletes
    // that native constraint.
    AppDef_MultiPointConstraint ret = new AppDef_MultiPointConstraint(OCCwrapCSharpPINVOKE.AppDef_MultiLine_Value(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.AppDef_MultiLine_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
