/*
 * Wraps a native hash set of attributes, with membership tests, resizing, clearing and set algebra
 * between maps. Each method forwards this map's handle, plus any operand handles, to the P/Invoke
 * layer and rethrows a pending native exception afterwards. Ownership follows the same rule as the
 * list wrapper: owning wrappers delete the native map on Dispose, while borrowed ones keep a
 * parent reachable instead. Null operands become zero pointers through getCPtr rather than failing
 * in C#.
 */
namespace OCC.TDF {
using System;
using System.Runtime.InteropServices;

public class TDF_AttributeMap : IDisposable {
  /// <summary>
  /// Native address of the map. HandleRef keeps this wrapper alive until each platform invoke call
  /// that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native map. It is cleared before deletion so that a repeated
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed wrappers, keeping their owner and its native map reachable.
  /// </summary>
  protected object swigParent;

  public TDF_AttributeMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDF_AttributeMap(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TDF_AttributeMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_AttributeMap() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a finalizer run and an explicit Dispose from both reaching the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so a disposed map is never finalized later.
      GC.SuppressFinalize(this);
    }
  }

  public TDF_AttributeMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNbBuckets is passed to the native constructor unchanged, with no range check here.
  /// </summary>
  public TDF_AttributeMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_AttributeMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of theOther.
  /// </summary>
  public TDF_AttributeMap(TDF_AttributeMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_3(TDF_AttributeMap.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both handles go to the native call. The C# variable theOther is not reassigned despite ref, so
  /// only native contents can change.
  /// </summary>
  public void Exchange(ref TDF_AttributeMap theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Exchange(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_AttributeMap Assign(TDF_AttributeMap theOther) {
    // The result borrows this map's native pointer, with this as parent. Disposing it leaves this
    // map intact.
    TDF_AttributeMap ret = new TDF_AttributeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Assign(swigCPtr, TDF_AttributeMap.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N goes straight to the native side with no check, so any validation of negative or zero values
  /// happens there.
  /// </summary>
  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag for the insertion of theKey by handle. Because keys travel as native
  /// handles, two distinct C# wrappers around the same native attribute reach the native map as the
  /// same handle.
  /// </summary>
  public bool Add(TDF_Attribute theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Add, this returns a new owning wrapper around the attribute the native call gives back,
  /// rather than a flag.
  /// </summary>
  public TDF_Attribute Added(TDF_Attribute theKey) {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Added(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(TDF_Attribute theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Contains__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key is matched through its native handle. A null K passes a zero pointer.
  /// </summary>
  public bool Remove(TDF_Attribute K) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three Clear overloads map to three distinct native entry points, selected by argument type and
  /// count.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares this map with theOther on the native side. A null theOther is sent as a zero pointer.
  /// </summary>
  public bool IsEqual(TDF_AttributeMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_IsEqual(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload tests a whole map, unlike Contains(TDF_Attribute), which tests a single key.
  /// </summary>
  public bool Contains(TDF_AttributeMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Contains__SWIG_1(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this map's handle together with both operands. This map is the receiver, and neither
  /// operand is this wrapper unless the caller passes it.
  /// </summary>
  public void Union(TDF_AttributeMap theLeft, TDF_AttributeMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Union(swigCPtr, TDF_AttributeMap.getCPtr(theLeft), TDF_AttributeMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-operand form of the union. It works on this map's handle and theOther's, and returns the
  /// native result as a flag.
  /// </summary>
  public bool Unite(TDF_AttributeMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Unite(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasIntersection(TDF_AttributeMap theMap) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_HasIntersection(swigCPtr, TDF_AttributeMap.getCPtr(theMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling shape as Union: this map's handle plus two operand handles.
  /// </summary>
  public void Intersection(TDF_AttributeMap theLeft, TDF_AttributeMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Intersection(swigCPtr, TDF_AttributeMap.getCPtr(theLeft), TDF_AttributeMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Intersect(TDF_AttributeMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Intersect(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of theLeft and theRight is kept when passed, so swapping them changes which map is
  /// subtracted from which.
  /// </summary>
  public void Subtraction(TDF_AttributeMap theLeft, TDF_AttributeMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Subtraction(swigCPtr, TDF_AttributeMap.getCPtr(theLeft), TDF_AttributeMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(TDF_AttributeMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Subtract(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(TDF_AttributeMap theLeft, TDF_AttributeMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Difference(swigCPtr, TDF_AttributeMap.getCPtr(theLeft), TDF_AttributeMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag for the in-place form that works on this map and theOther.
  /// </summary>
  public bool Differ(TDF_AttributeMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Differ(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
