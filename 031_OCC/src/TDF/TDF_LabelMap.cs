/*
 * Wraps a native label map behind a C# object that holds its pointer and may own it. Constructors
 * build the native map and take ownership, and Dispose or the finalizer deletes it once. The other
 * methods pass swigCPtr, plus getCPtr of any argument maps or labels, to one OCCwrapCSharpPINVOKE
 * entry point. Each call then checks SWIGPendingException and rethrows any error it recorded.
 * Assign is the one call that returns a borrowed wrapper, tied to this map through swigParent.
 */
namespace OCC.TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_LabelMap : global::System.IDisposable {
  /// <summary>
  /// Native pointer, wrapped in a HandleRef so this wrapper stays reachable during each native
  /// call. It becomes IntPtr.Zero after Dispose, and later calls then pass a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. When false, the native object belongs to someone
  /// else and is only released from this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds a reference to the owner so the owner is not
  /// finalized, and its native memory freed, while this borrowed view is still reachable.
  /// </summary>
  protected object swigParent;

  public TDF_LabelMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when cMemoryOwn is false, since an owning wrapper does not depend on
  /// anyone else's native memory.
  /// </summary>
  public TDF_LabelMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    } 
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so null arguments reach the native
  /// side as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelMap obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same path as an explicit Dispose, so an undisposed owning wrapper still
  /// frees its native map.
  /// </summary>
  ~TDF_LabelMap() {
    Dispose();
  }

  /// <summary>
  /// Dispose can run more than once: the first call clears the flag and the pointer, so a second
  /// call finds Handle zero and skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no path through this method can delete the
          // same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelMap(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer never re-enters after an
      // explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor allocates through a different native overload and passes true, so the new
  /// wrapper owns and later deletes the result.
  /// </summary>
  public TDF_LabelMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelMap__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public TDF_LabelMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public TDF_LabelMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelMap__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public TDF_LabelMap(TDF_LabelMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelMap__SWIG_3(TDF_LabelMap.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// theOther is taken by ref, but this method never reassigns it. Only the native call acts on the
  /// two maps' pointers.
  /// </summary>
  public void Exchange(ref TDF_LabelMap theOther) {    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Exchange(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this map as parent. Disposing it
  /// deletes nothing, and this map stays alive while it is reachable.
  /// </summary>
  public TDF_LabelMap Assign(TDF_LabelMap theOther) {
    TDF_LabelMap ret = new TDF_LabelMap(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Assign(swigCPtr, TDF_LabelMap.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Add(TDF_Label theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Add(swigCPtr, TDF_Label.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned label wrapper is marked as owning, so disposing it deletes the native label
  /// object returned by this call.
  /// </summary>
  public TDF_Label Added(TDF_Label theKey) {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Added(swigCPtr, TDF_Label.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(TDF_Label theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Contains__SWIG_0(swigCPtr, TDF_Label.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(TDF_Label K) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Remove(swigCPtr, TDF_Label.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three Clear overloads map to three native entry points, chosen by argument: a bool flag, none,
  /// or an allocator whose pointer is taken through Standard_Transient.getCPtr.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(TDF_LabelMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_IsEqual(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a map rather than a label, so it reaches the second native Contains entry
  /// point (__SWIG_1).
  /// </summary>
  public bool Contains(TDF_LabelMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Contains__SWIG_1(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-argument forms (Union, Intersection, Subtraction, Difference) pass this map plus two
  /// others. The two-argument forms (Unite, Intersect, Subtract, Differ) pass this map and one
  /// other and return a bool.
  /// </summary>
  public void Union(TDF_LabelMap theLeft, TDF_LabelMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Union(swigCPtr, TDF_LabelMap.getCPtr(theLeft), TDF_LabelMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Unite(TDF_LabelMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Unite(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasIntersection(TDF_LabelMap theMap) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_HasIntersection(swigCPtr, TDF_LabelMap.getCPtr(theMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Intersection(TDF_LabelMap theLeft, TDF_LabelMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Intersection(swigCPtr, TDF_LabelMap.getCPtr(theLeft), TDF_LabelMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Intersect(TDF_LabelMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Intersect(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtraction(TDF_LabelMap theLeft, TDF_LabelMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Subtraction(swigCPtr, TDF_LabelMap.getCPtr(theLeft), TDF_LabelMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(TDF_LabelMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Subtract(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(TDF_LabelMap theLeft, TDF_LabelMap theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Difference(swigCPtr, TDF_LabelMap.getCPtr(theLeft), TDF_LabelMap.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other set calls, a null theOther is sent as a zero pointer, because getCPtr does not
  /// check for null.
  /// </summary>
  public bool Differ(TDF_LabelMap theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Differ(swigCPtr, TDF_LabelMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
