/*
 * Exposes a native null-object error as a Standard_DomainError subclass whose operations all go
 * through OCCwrapCSharpPINVOKE. The wrapper creates and owns its native object or adopts a
 * supplied pointer, and it frees the object through Dispose. Pending native exceptions are checked
 * after each native constructor or query and rethrown in managed code.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NullObject : Standard_DomainError {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, and the unconverted cPtr is kept for this class's delete
  /// call.
  /// </summary>
  public Standard_NullObject(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NullObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_NullObject(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NullObject_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument produces a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Standard_NullObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_NullObject() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The owned flag drops to false before deletion so that re-entry cannot delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_NullObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The true argument gives this wrapper ownership, so its Dispose deletes the new native object.
  /// </summary>
  public Standard_NullObject() : this(OCCwrapCSharpPINVOKE.new_Standard_NullObject__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NullObject(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NullObject__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NullObject(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NullObject__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NullObject_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
