/*
 * Wraps a native exception type derived from Transfer_TransferFailure, which can be created empty,
 * from a message, or from a message plus a stack trace. It keeps its own typed native pointer
 * alongside the upcast pointer it gives the base. Its Dispose deletes the native object at most
 * once and then lets Transfer_TransferFailure clear its own pointer.
 */
namespace OCC.Transfer {

using System;
using System.Runtime.InteropServices;
using OCC;

public class Transfer_TransferDeadLoop : Transfer_TransferFailure {
  /// <summary>
  /// Hides the base field: this one holds the pointer as this type, while the base holds the upcast
  /// pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by Transfer_TransferDeadLoop_SWIGUpcast, because
  /// base-class native calls need the base-typed address; the unconverted pointer is kept here for
  /// delete_Transfer_TransferDeadLoop.
  /// </summary>
  public Transfer_TransferDeadLoop(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferDeadLoop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public Transfer_TransferDeadLoop(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferDeadLoop_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Transfer_TransferDeadLoop obj) {
    return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Transfer_TransferDeadLoop() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag. Clearing it before the delete and before base.Dispose
        // means Transfer_TransferFailure.Dispose, which tests the same flag, skips its own delete,
        // so the native object is freed once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_TransferDeadLoop(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Transfer_TransferDeadLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferDeadLoop__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_TransferDeadLoop(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferDeadLoop__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_TransferDeadLoop(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferDeadLoop__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferDeadLoop_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
