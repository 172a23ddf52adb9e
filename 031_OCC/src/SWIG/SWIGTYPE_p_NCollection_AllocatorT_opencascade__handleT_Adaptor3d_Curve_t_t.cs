/*
 * Wraps a native address in a typed HandleRef. The internal constructor takes it as an IntPtr, the
 * protected one starts at zero, and getCPtr turns the object back into a pointer.
 */
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Adaptor3d_Curve_t_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Adaptor3d_Curve_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Adaptor3d_Curve_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to IntPtr.Zero; otherwise the handle set at construction comes back unchanged.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Adaptor3d_Curve_t_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
