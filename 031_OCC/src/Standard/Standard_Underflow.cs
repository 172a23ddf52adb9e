/*
 * Wraps a native underflow error as a subclass of Standard_NumericError. It keeps its own native
 * handle next to the upcast pointer given to the base. Disposal first frees this level, if owned,
 * and then calls the base, so both levels are released in order.
 */
using System;
using System.Runtime.InteropServices;

using OCC.Standard;

namespace OCC.Standard {
public class Standard_Underflow : Standard_NumericError {
  /// <summary>
  /// This class's own native pointer, distinct from the upcast one held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts cPtr for the base and keeps the original pointer here.
  /// </summary>
  public Standard_Underflow(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Underflow_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Variant that also passes Parent on to the base constructor.
  /// </summary>
  public Standard_Underflow(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Underflow_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null rather than failing.
  /// </summary>
  public static new HandleRef getCPtr(Standard_Underflow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose on finalization, so an undisposed owning wrapper still frees its native object.
  /// </summary>
  ~Standard_Underflow()
   {
    Dispose();;
  }

  /// <summary>
  /// The flag is cleared before delete_Standard_Underflow and the handle zeroed after, which makes
  /// a second Dispose a no-op; base.Dispose then handles the parent level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Standard_Underflow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public Standard_Underflow() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_Underflow__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Passes the message to native construction and takes ownership.
  /// </summary>
  public Standard_Underflow(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_Underflow__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Also hands a stack-trace string to the native constructor.
  /// </summary>
  public Standard_Underflow(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Standard_Underflow__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Standard_Underflow_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
