/*
 * Wraps a native STL file writer with the same ownership and disposal scheme as the reader. Write
 * exports a shape to a named file, with or without a progress range, and returns the native
 * success flag. ASCIIMode reads and writes a flag on the native writer.
 */
namespace OCC.StlAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StlAPI_Writer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native writer; it is cleared before the delete so no second
  /// delete can happen.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only for non-owning wrappers, so the owning object outlives this one.
  /// </summary>
  protected object swigParent;

  public StlAPI_Writer(IntPtr cPtr, bool cMemoryOwn) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public StlAPI_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) this.swigParent = Parent;
  }

  public static HandleRef getCPtr(StlAPI_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StlAPI_Writer() {
    this.Dispose();
  }

  /// <summary>
  /// Locks, deletes the owned native writer, and zeroes the handle, so a repeat call or the
  /// finalizer does nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (this.swigCMemOwn) {
          this.swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StlAPI_Writer(this.swigCPtr);
        }
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StlAPI_Writer() : this(OCCwrapCSharpPINVOKE.new_StlAPI_Writer(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes theProgress's native handle; the two-argument form calls a separate
  /// native entry point without one.
  /// </summary>
  public bool Write(OCC.TopoDS.TopoDS_Shape theShape, string theFileName, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.StlAPI_Writer_Write__SWIG_0(this.swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFileName, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Write(OCC.TopoDS.TopoDS_Shape theShape, string theFileName) {
    bool ret = OCCwrapCSharpPINVOKE.StlAPI_Writer_Write__SWIG_1(this.swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFileName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set goes straight to the native writer; no copy of the flag is kept in C#, so the
  /// value read is always the native one.
  /// </summary>
  public bool ASCIIMode {
    set {
      OCCwrapCSharpPINVOKE.StlAPI_Writer_ASCIIMode_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      bool ret = OCCwrapCSharpPINVOKE.StlAPI_Writer_ASCIIMode_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
