/*
 * Wraps a native failure exception derived from Interface_InterfaceError, which can be created
 * empty, from a message, or from a message plus a stack trace. Like its subclass
 * Transfer_TransferDeadLoop, it stores its own typed pointer and passes an upcast pointer to the
 * base. Dispose deletes the native object only while the shared ownership flag is set, then hands
 * off to the base.
 */
namespace OCC.Transfer {

using System;
using System.Runtime.InteropServices;
using OCC;
using OCC.Interface;

public class Transfer_TransferFailure : Interface_InterfaceError {
  /// <summary>
  /// Shadows the base field so this level keeps the pointer typed as Transfer_TransferFailure for
  /// its own delete call.
  /// </summary>
  private new HandleRef swigCPtr;

  public Transfer_TransferFailure(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferFailure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Forwards Parent to the base unchanged; this class stores nothing extra for it.
  /// </summary>
  public Transfer_TransferFailure(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferFailure_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero HandleRef for a null wrapper, so a null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(Transfer_TransferFailure obj) {
    return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Transfer_TransferFailure() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls. Once the handle is zeroed, a
  /// repeat call skips the delete and only runs GC.SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared flag is cleared before the delete and before base.Dispose, so no level of
          // the hierarchy can see ownership again and delete twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_TransferFailure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Transfer_TransferFailure() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferFailure__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_TransferFailure(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferFailure__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_TransferFailure(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferFailure__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferFailure_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
