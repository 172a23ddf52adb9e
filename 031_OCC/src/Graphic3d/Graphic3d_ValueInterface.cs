/*
 * Holds a native pointer behind a HandleRef and exposes only its type identifier. Dispose releases
 * the native object once when this wrapper owns it, and the finalizer funnels into that same path.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Graphic3d_ValueInterface : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Graphic3d_ValueInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Graphic3d_ValueInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_ValueInterface() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards means a second
  /// Dispose, or the finalizer after an explicit Dispose, skips the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_ValueInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint TypeID() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_ValueInterface_TypeID(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
