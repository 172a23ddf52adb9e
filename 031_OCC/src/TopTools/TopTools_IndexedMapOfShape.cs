/*
 * Wraps a native indexed map of shapes behind a managed handle and forwards each operation through
 * the P/Invoke layer using the stored pointer. The constructors either adopt an existing pointer
 * or create a native map and take ownership of it. Dispose, called directly or from the finalizer,
 * deletes the native map only when this wrapper owns it. After every native call the
 * pending-exception flag is checked and the stored exception is rethrown, so native failures
 * surface as managed exceptions at the call site. Index-based and key-based methods all act on the
 * same native map, so Add, FindIndex, FindKey and the removal methods see each other's changes.
 */
namespace OCC.TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_IndexedMapOfShape : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// native call; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on Dispose; false for pointers borrowed from
  /// another object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds the owner so the owner is not collected, and its
  /// native memory freed, while this wrapper still uses the pointer.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Adopts an existing pointer and keeps no owner alive; pass cMemoryOwn true only when no other
  /// object will delete the native map.
  /// </summary>
  public TopTools_IndexedMapOfShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but a borrowed pointer also stores Parent; Assign uses this
  /// form with this as the parent.
  /// </summary>
  public TopTools_IndexedMapOfShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Supplies the raw handle for native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(TopTools_IndexedMapOfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TopTools_IndexedMapOfShape() {
    Dispose();
  }

  /// <summary>
  /// A second call does nothing, because the first call zeroes the handle. The ownership flag is
  /// cleared before the delete call, so the native map is deleted at most once. A non-owning
  /// wrapper only drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_IndexedMapOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper; the pending-exception check runs after the
  /// chained constructor has already stored the pointer.
  /// </summary>
  public TopTools_IndexedMapOfShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_IndexedMapOfShape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNbBuckets and theAllocator are passed through unchanged; a null allocator becomes a zero
  /// handle via getCPtr.
  /// </summary>
  public TopTools_IndexedMapOfShape(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_IndexedMapOfShape__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_IndexedMapOfShape(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_IndexedMapOfShape__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native map from theOther and owns it; theOther keeps its own pointer and
  /// ownership flag.
  /// </summary>
  public TopTools_IndexedMapOfShape(TopTools_IndexedMapOfShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_IndexedMapOfShape__SWIG_3(TopTools_IndexedMapOfShape.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref keyword has no managed effect here: only theOther's native pointer is passed, and the
  /// variable itself is never reassigned.
  /// </summary>
  public void Exchange(ref TopTools_IndexedMapOfShape theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Exchange(swigCPtr, TopTools_IndexedMapOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native call gives back, with this as its
  /// parent. Disposing the result deletes no native map, and holding it keeps this wrapper alive.
  /// </summary>
  public TopTools_IndexedMapOfShape Assign(TopTools_IndexedMapOfShape theOther) {
    TopTools_IndexedMapOfShape ret = new TopTools_IndexedMapOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Assign(swigCPtr, TopTools_IndexedMapOfShape.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int theExtent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_ReSize(swigCPtr, theExtent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the index reported by the native Add; the shape is passed by pointer, so a null shape
  /// arrives as a zero handle.
  /// </summary>
  public int Add(OCC.TopoDS.TopoDS_Shape theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Add(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.TopoDS.TopoDS_Shape theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Contains(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Substitute(int theIndex, OCC.TopoDS.TopoDS_Shape theKey1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Substitute(swigCPtr, theIndex, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(int theIndex1, int theIndex2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveKey(OCC.TopoDS.TopoDS_Shape theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_RemoveKey(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned shape is created with ownership, so its Dispose or finalizer deletes the native
  /// object behind it, unlike the borrowed result of Assign.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape FindKey(int theIndex) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_FindKey(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindIndex(OCC.TopoDS.TopoDS_Shape theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_FindIndex(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads call three distinct native entry points; the compiler picks one from
  /// the argument type.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native map on every call; nothing is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
