/*
 * Exposes a native pave to C#, holding an integer index and a double parameter that are read and
 * written through separate native calls. Every method forwards this wrapper's handle to
 * OCCwrapCSharpPINVOKE and rethrows any exception the native side left pending. IsLess and IsEqual
 * compare against another pave through its handle. Ownership and disposal follow the same
 * swigCMemOwn and swigParent rules as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_Pave : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BOPDS_Pave(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_Pave(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null becomes a zero handle, so IsLess(null) or IsEqual(null) passes a null pointer to the
  /// native comparison.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_Pave obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification="generated")]
  ~BOPDS_Pave() {
    Dispose();
  }

  /// <summary>
  /// One-shot release under a lock. An owned native pave is deleted once, and the handle is zeroed,
  /// so repeated Dispose calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_Pave(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The only constructor that builds a pave from C#. It creates and owns a fresh native pave,
  /// whose index and parameter are then set with SetIndex and SetParameter.
  /// </summary>
  public BOPDS_Pave() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_Pave(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIndex(int theIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_SetIndex(swigCPtr, theIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Index() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_Index(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParameter(double theParameter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_SetParameter(swigCPtr, theParameter);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Parameter() {
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_Parameter(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are passed by reference, so one native call can write the index and the
  /// parameter back into the caller's variables.
  /// </summary>
  public void Contents(ref int theIndex, ref double theParameter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_Contents(swigCPtr, ref theIndex, ref theParameter);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ordering and equality are decided natively on the two handles; no C# state takes part in the
  /// comparison.
  /// </summary>
  public bool IsLess(BOPDS_Pave theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_IsLess(swigCPtr, BOPDS_Pave.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(BOPDS_Pave theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_IsEqual(swigCPtr, BOPDS_Pave.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output is produced natively, and nothing is returned to C#.
  /// </summary>
  public void Dump() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Pave_Dump(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
