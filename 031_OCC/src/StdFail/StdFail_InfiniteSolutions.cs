/*
 * Exposes the native StdFail_InfiniteSolutions to .NET as a subclass of the Standard_Failure
 * wrapper from the OCC.Standard namespace. A wrapper either creates its native object through the
 * parameterless or message constructors and owns it, or adopts an existing pointer with whatever
 * ownership the caller states. Static helpers give the raw handle and the native type name.
 */
namespace OCC.StdFail {

using System;
using System.Runtime.InteropServices;

public class StdFail_InfiniteSolutions : global::OCC.Standard.Standard_Failure {
  private HandleRef swigCPtr;

  public StdFail_InfiniteSolutions(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_InfiniteSolutions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StdFail_InfiniteSolutions(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_InfiniteSolutions_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdFail_InfiniteSolutions obj) {
    // Returns the handle stored at construction; after Dispose it is a zero handle, and for a null
    // argument a fresh zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StdFail_InfiniteSolutions() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads calling Dispose at once from both seeing a
    // non-zero handle and deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StdFail_InfiniteSolutions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StdFail_InfiniteSolutions() : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_InfiniteSolutions__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_InfiniteSolutions(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_InfiniteSolutions__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_InfiniteSolutions(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_InfiniteSolutions__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StdFail_InfiniteSolutions_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
