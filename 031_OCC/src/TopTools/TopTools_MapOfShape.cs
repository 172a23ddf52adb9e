/*
 * Wraps a native hash set of shapes that is reached through an owned or borrowed pointer. Every
 * method passes its own handle and the handles of its argument maps or shapes, which it gets with
 * getCPtr, to OCCwrapCSharpPINVOKE, and then rethrows any pending native error. Constructors
 * create native maps that the new wrapper owns. Assign returns a borrowed wrapper whose parent is
 * this map. The set operations come in two forms: methods that take theLeft and theRight and
 * return nothing, and methods that take one other map and return a bool from the native call.
 */
namespace OCC.TopTools {
using System;
using System.Runtime.InteropServices;

public class TopTools_MapOfShape : global::System.IDisposable {
  /// <summary>
  /// The handle that every method passes to native code. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. Borrowed wrappers, such as the one Assign returns,
  /// have it set to false.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public TopTools_MapOfShape(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopTools_MapOfShape(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a borrowed wrapper stores Parent, which keeps the owning map reachable for as long as
    // the borrowed wrapper lives.
    if (!cMemoryOwn) { swigParent = Parent; }
  }

  public static HandleRef getCPtr(TopTools_MapOfShape obj) {
    // A null map gives a zero handle, so any method that takes a map accepts null and passes a
    // zero pointer on to native code.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_MapOfShape() {
    Dispose();
  }

  /// <summary>
  /// Can be reached from both the finalizer and user code. The lock and the zero check make
  /// repeated calls harmless, and a native delete happens only while swigCMemOwn is still true.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_MapOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native map that this wrapper owns.
  /// </summary>
  public TopTools_MapOfShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_MapOfShape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as its Standard_Transient handle. A null allocator becomes a zero
  /// pointer.
  /// </summary>
  public TopTools_MapOfShape(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_MapOfShape__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_MapOfShape(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_MapOfShape__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native map from theOther's contents, and the new wrapper owns it. Disposing
  /// one map does not affect the other.
  /// </summary>
  public TopTools_MapOfShape(TopTools_MapOfShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_MapOfShape__SWIG_3(OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(ref TopTools_MapOfShape theOther) {
    // Only the two native pointers are passed. The ref variable itself is never reassigned here,
    // so both C# wrappers keep pointing at their own native objects.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Exchange(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_MapOfShape Assign(TopTools_MapOfShape theOther) {
    // The pointer returned by the native call is wrapped without ownership, with this map as its
    // parent. Disposing the result therefore never deletes native memory, and it keeps this map
    // alive.
    TopTools_MapOfShape ret = new TopTools_MapOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Assign(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Add(OCC.TopoDS.TopoDS_Shape theKey) {
    // Returns the bool produced by the native Add for theKey.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Add(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Added(OCC.TopoDS.TopoDS_Shape theKey) {
    // Unlike Add, this returns a shape wrapper that owns the native pointer the call returns.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Added(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Contains__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape is passed by its handle, so a null K becomes a zero pointer.
  /// </summary>
  public bool Remove(OCC.TopoDS.TopoDS_Shape K) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Remove(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are three Clear overloads: one takes a flag, one takes no argument, and one takes an
  /// allocator. Each calls a different native entry point.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count from the native map on every call, without caching it in managed code.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public bool IsEqual(TopTools_MapOfShape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_IsEqual(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a whole map, unlike the shape overload above, and calls a separate native
  /// function.
  /// </summary>
  public bool Contains(TopTools_MapOfShape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Contains__SWIG_1(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This form and Intersection, Subtraction and Difference pass this map's handle first, followed
  /// by theLeft and theRight, and return nothing.
  /// </summary>
  public void Union(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Union(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theLeft), OCC.TopTools.TopTools_MapOfShape.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Unite(TopTools_MapOfShape theOther) {
    // This form and Intersect, Subtract and Differ pass this map and one other map, and return the
    // native bool.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Unite(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasIntersection(TopTools_MapOfShape theMap) {
    // Passes both handles and returns the native result without changing either map in managed
    // code.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_HasIntersection(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Intersection(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Intersection(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theLeft), OCC.TopTools.TopTools_MapOfShape.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Intersect(TopTools_MapOfShape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Intersect(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtraction(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Subtraction(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theLeft), OCC.TopTools.TopTools_MapOfShape.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(TopTools_MapOfShape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Subtract(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    // theLeft and theRight may be the same wrapper. Both handles are passed through unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Difference(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theLeft), OCC.TopTools.TopTools_MapOfShape.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Differ(TopTools_MapOfShape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Differ(swigCPtr, OCC.TopTools.TopTools_MapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
