/*
 * Opaque managed handle for a native object that has no richer wrapper. It only carries the
 * pointer between P/Invoke calls and has no Dispose or finalizer, so it never frees the native
 * object.
 */
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is not read, and only the pointer is kept.
  /// </summary>
  internal SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
