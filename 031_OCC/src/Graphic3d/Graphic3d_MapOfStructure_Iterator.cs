/*
 * Wraps a native iterator over a structure map so managed code can walk it. The constructor builds
 * the native iterator from the map's pointer. Callers then loop while More() is true, read Value()
 * and call Next(). Each call passes the stored handle to a P/Invoke entry point, then rethrows any
 * exception the native side left pending.
 */
namespace OCC.Graphic3d
{

using System;
using System.Runtime.InteropServices;

public class Graphic3d_MapOfStructure_Iterator : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper cannot be collected while
  /// a native call using the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public Graphic3d_MapOfStructure_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_MapOfStructure_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Graphic3d_MapOfStructure_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_MapOfStructure_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Runs from the finalizer or by hand. The lock and the zeroed handle make repeat calls do
  /// nothing, and the ownership flag is cleared before deletion so the native iterator is freed at
  /// most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_MapOfStructure_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Graphic3d_MapOfStructure_Iterator(OCC.Graphic3d.Graphic3d_MapOfStructure arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfStructure_Iterator(OCC.Graphic3d.Graphic3d_MapOfStructure.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Structure Value() {
    // Each call builds a new wrapper that owns the returned native object and frees it when that
    // wrapper is disposed.
    Graphic3d_Structure ret = new Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
