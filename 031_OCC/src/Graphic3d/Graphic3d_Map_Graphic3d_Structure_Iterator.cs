/*
 * Walks a native structure map from managed code in the More/Value/Next pattern. The constructor
 * creates an owned native iterator from the map's pointer. Each later call forwards the stored
 * handle to P/Invoke and rethrows any pending native exception.
 */
namespace OCC.Graphic3d
{

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Map_Graphic3d_Structure_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only when the pointer is borrowed, so the wrapper that owns the native iterator stays
  /// reachable while this one is used.
  /// </summary>
  protected object swigParent;

  public Graphic3d_Map_Graphic3d_Structure_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_Map_Graphic3d_Structure_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null iterator yields a zero handle instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Map_Graphic3d_Structure_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Map_Graphic3d_Structure_Iterator() {
    Dispose();
  }

  /// <summary>
  /// A repeat call finds the handle already zeroed and skips deletion. Clearing the ownership flag
  /// first means the native iterator is deleted at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Map_Graphic3d_Structure_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Graphic3d_Map_Graphic3d_Structure_Iterator(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Map_Graphic3d_Structure_Iterator(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_p_Graphic3d_Structure Value() {
    // Unlike the other map iterator, the value comes back as an opaque pointer-to-pointer wrapper
    // that does not own its target, so disposing that wrapper frees nothing.
    OCC.SWIG.SWIGTYPE_p_p_Graphic3d_Structure ret = new OCC.SWIG.SWIGTYPE_p_p_Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Iterator_Value(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
