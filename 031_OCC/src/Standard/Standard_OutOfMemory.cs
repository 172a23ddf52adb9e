/*
 * Wraps a native out-of-memory error object for managed code as a Standard_ProgramError subclass.
 * Each constructor gets a native pointer, hands its upcast form to the base chain and keeps the
 * original in its own hidden handle, so calls made through this class use the exact native type.
 * Dispose frees the native object only if this wrapper owns it, then passes control up the chain.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {

public class Standard_OutOfMemory : Standard_ProgramError {
  /// <summary>
  /// Hides the base handle and holds the pointer as this native type, while the base classes hold
  /// the upcast pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  public Standard_OutOfMemory(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_OutOfMemory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_OutOfMemory(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_OutOfMemory_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_OutOfMemory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_OutOfMemory() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_OutOfMemory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The overload suffixes here are the reverse of the sibling classes: _0 takes the message and _1
  /// takes none.
  /// </summary>
  public Standard_OutOfMemory(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_OutOfMemory__SWIG_0(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_OutOfMemory() : this(OCCwrapCSharpPINVOKE.new_Standard_OutOfMemory__SWIG_1(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_OutOfMemory_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
