/*
 * Wraps a native iterator over an attribute map so managed code can walk it with More, Value and
 * Next. The wrapper holds the native pointer in a HandleRef, together with a flag that says
 * whether it must free that pointer. The public constructor creates a new native iterator over the
 * given map and owns it. The pointer constructors adopt an existing iterator. After every native
 * call, any exception the native side left pending is rethrown here.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;

public class TDF_AttributeMap_Iterator : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor when the pointer is not owned, which keeps Parent
  /// reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public TDF_AttributeMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TDF_AttributeMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_AttributeMap_Iterator obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer rather than
    // the managed call failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_AttributeMap_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a second Dispose, or the finalizer, never frees the
          // same native iterator twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeMap_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  public TDF_AttributeMap_Iterator(OCC.TDF.TDF_AttributeMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap_Iterator(OCC.TDF.TDF_AttributeMap.getCPtr(arg0)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TDF.TDF_Attribute Value() {
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
