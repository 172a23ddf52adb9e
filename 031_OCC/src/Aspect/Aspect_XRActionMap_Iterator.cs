/*
 * Walks the entries of a native XR action map from managed code. The constructor obtains a native
 * iterator over a given Aspect_XRActionMap and owns it. More, Next, Key, Value and ChangeValue
 * each forward that iterator's pointer and rethrow any pending native exception. Disposal follows
 * the map wrapper: an owning instance deletes the native iterator once under a lock, then zeroes
 * its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {
public class Aspect_XRActionMap_Iterator : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public Aspect_XRActionMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
	: this(cPtr, cMemoryOwn, null) {
  }

  public Aspect_XRActionMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Aspect_XRActionMap_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_XRActionMap_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the native delete, so repeated Dispose calls or the
      // finalizer never delete the iterator twice.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {  if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_XRActionMap_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only arg0's handle is passed on. The map wrapper is not stored, so nothing in this class keeps
  /// it reachable; the caller decides its lifetime.
  /// </summary>
  public Aspect_XRActionMap_Iterator(Aspect_XRActionMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRActionMap_Iterator(Aspect_XRActionMap.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    // The native iterator is queried afresh on each call; callers test this before reading Key or
    // Value and call Next to advance.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString Key() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Iterator_Key(swigCPtr);
    // Each call wraps a new owning key object, so repeated calls give separate wrappers, each to
    // be disposed.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_XRAction Value() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Iterator_Value(swigCPtr);
    Aspect_XRAction ret = new Aspect_XRAction(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_XRAction ChangeValue() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionMap_Iterator_ChangeValue(swigCPtr);
    // Wrapped the same way as Value's result, as an owning Aspect_XRAction; the two differ only in
    // the native entry point used.
    Aspect_XRAction ret = new Aspect_XRAction(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
