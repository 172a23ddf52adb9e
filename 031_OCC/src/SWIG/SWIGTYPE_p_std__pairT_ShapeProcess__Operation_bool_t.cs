/*
 * Opaque pointer holder for P/Invoke calls. With no Dispose or finalizer, releasing the native
 * object is left entirely to native code.
 */
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Only the pointer is stored, and futureUse is ignored.
  /// </summary>
  internal SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
