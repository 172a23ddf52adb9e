/*
 * Wraps a native type-mismatch error as a subclass of Standard_DomainError. It keeps its own
 * handle to the native object alongside the base's upcast one. Construction, disposal and the
 * type-name query all go through native entry points, and disposal chains into the base class.
 */
using System;
using System.Runtime.InteropServices;

using OCC.Standard;

namespace OCC.Standard {
public class Standard_TypeMismatch : Standard_DomainError {
  /// <summary>
  /// Handle to this class's own native pointer; the base receives the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this field keeps the original, so both levels refer to
  /// the same native object.
  /// </summary>
  public Standard_TypeMismatch(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_TypeMismatch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Same as above, but also forwards Parent to the base constructor.
  /// </summary>
  public Standard_TypeMismatch(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_TypeMismatch_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing.
  /// </summary>
  public static new HandleRef getCPtr(Standard_TypeMismatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so native release follows the same ownership check.
  /// </summary>
  ~Standard_TypeMismatch()
   {
    Dispose();;
  }

  /// <summary>
  /// Under a lock, the ownership flag is cleared before the native delete and the handle is zeroed
  /// afterwards, so a repeated call cannot delete twice; the base then releases its own part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Standard_TypeMismatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public Standard_TypeMismatch() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_TypeMismatch__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The message string is passed to the native constructor; the new object is owned here.
  /// </summary>
  public Standard_TypeMismatch(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_TypeMismatch__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Also forwards a stack-trace string to the native constructor.
  /// </summary>
  public Standard_TypeMismatch(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_TypeMismatch__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_TypeMismatch_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
