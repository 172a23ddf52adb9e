/*
 * Wraps a native STL file reader. The C# object holds its handle and, when it owns it, deletes it
 * on Dispose or finalization. Read passes the target shape's native handle and the file name to
 * the native reader and returns its success flag.
 */
namespace OCC.StlAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StlAPI_Reader : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native reader; Dispose clears it before deleting, so
  /// the delete runs only once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping the owning object alive as long as this one exists.
  /// </summary>
  protected object swigParent;

  public StlAPI_Reader(IntPtr cPtr, bool cMemoryOwn) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public StlAPI_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) this.swigParent = Parent;
  }

  public static HandleRef getCPtr(StlAPI_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StlAPI_Reader() {
    this.Dispose();
  }

  /// <summary>
  /// Deletes the native reader if owned, then zeroes the handle. Later calls find IntPtr.Zero and
  /// do nothing, and SuppressFinalize stops the finalizer from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (this.swigCMemOwn) {
          this.swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StlAPI_Reader(this.swigCPtr);
        }
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// theShape is never reassigned in C#; only its existing native handle is passed, so any result
  /// must arrive through that native shape.
  /// </summary>
  public bool Read(ref OCC.TopoDS.TopoDS_Shape theShape, string theFileName) {
    bool ret = OCCwrapCSharpPINVOKE.StlAPI_Reader_Read(this.swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFileName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StlAPI_Reader() : this(OCCwrapCSharpPINVOKE.new_StlAPI_Reader(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
