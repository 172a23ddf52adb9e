/*
 * Holds a native pointer for P/Invoke calls and nothing else. Since there is no Dispose or
 * finalizer, ownership of the native object stays on the native side.
 */
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a zero handle until they set a pointer.
  /// </summary>
  protected SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
