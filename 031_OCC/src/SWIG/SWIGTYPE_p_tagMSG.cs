/*
 * Carries a native pointer through P/Invoke calls without owning or freeing it.
 */
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_tagMSG {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Stores the pointer, and futureUse is left unread.
  /// </summary>
  internal SWIGTYPE_p_tagMSG(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_tagMSG() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_tagMSG obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
