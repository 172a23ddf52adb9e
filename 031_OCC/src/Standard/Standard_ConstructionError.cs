/*
 * Gives .NET code a wrapper around the native Standard_ConstructionError, layered on the
 * Standard_DomainError wrapper. The wrapper keeps its own HandleRef to the native object, and the
 * base wrapper is built from an upcast of that pointer. Objects made through the public
 * constructors own their native object and free it in Dispose; those built from an existing
 * pointer own it only when cMemoryOwn is true.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;

public class Standard_ConstructionError : Standard_DomainError {
  private HandleRef swigCPtr;

  public Standard_ConstructionError(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_ConstructionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_ConstructionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_ConstructionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_ConstructionError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_ConstructionError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call and the handle is zeroed afterwards, so
          // calling Dispose twice does no native work.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_ConstructionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_ConstructionError() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_ConstructionError__SWIG_0(), true) {
    // The native constructor reports failure through a pending exception rather than a return
    // value, so it is checked and thrown here.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_ConstructionError(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_ConstructionError__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_ConstructionError(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_ConstructionError__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_ConstructionError_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
