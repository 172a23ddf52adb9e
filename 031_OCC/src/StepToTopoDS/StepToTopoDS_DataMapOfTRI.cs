/*
 * Wraps a native keyed map from StepShape_TopologicalRepresentationItem keys to TopoDS_Shape
 * values, so managed code can build, query and edit it. Each member forwards to one
 * OCCwrapCSharpPINVOKE entry point. After each call it checks SWIGPendingException and rethrows
 * any error the native side raised before the result is used. Native lifetime depends on
 * swigCMemOwn: owning wrappers free the native map in Dispose or the finalizer. Non-owning
 * wrappers, such as the one Assign returns, only drop their handle.
 * StepToTopoDS_DataMapOfTRI_Iterator walks a map of this type.
 */
namespace OCC.StepToTopoDS {

using System;
using System.Runtime.InteropServices;

public class StepToTopoDS_DataMapOfTRI : IDisposable {
  /// <summary>
  /// Native pointer to the map, paired with this wrapper; it is reset to a zero handle once
  /// disposed, which makes a second Dispose a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native map; it is cleared in Dispose before the
  /// delete, so the map is freed once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent keeps the managed owner of the native
  /// memory reachable as long as this wrapper lives.
  /// </summary>
  protected object swigParent;

  public StepToTopoDS_DataMapOfTRI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false, because an owning wrapper needs no other
  /// object to keep its memory valid.
  /// </summary>
  public StepToTopoDS_DataMapOfTRI(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepToTopoDS_DataMapOfTRI obj) {
    // A null wrapper maps to a zero handle, so passing null to any method hands the native side a
    // null pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so a map that was never disposed is still freed when
  /// collected if this wrapper owns it.
  /// </summary>
  ~StepToTopoDS_DataMapOfTRI() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls, or Dispose racing the finalizer, take turns so that
    // the native delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a re-entrant or later call sees the map as
          // no longer owned.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfTRI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper; a native error surfaces as the retrieved
  /// exception.
  /// </summary>
  public StepToTopoDS_DataMapOfTRI() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNbBuckets sizes the initial table; theAllocator is passed by its Standard_Transient handle,
  /// so a null allocator reaches the native side as a null pointer.
  /// </summary>
  public StepToTopoDS_DataMapOfTRI(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_DataMapOfTRI(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, separately owned native map from theOther's contents; a null theOther passes a
  /// zero handle.
  /// </summary>
  public StepToTopoDS_DataMapOfTRI(StepToTopoDS_DataMapOfTRI theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI__SWIG_3(StepToTopoDS_DataMapOfTRI.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(ref StepToTopoDS_DataMapOfTRI theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Exchange(swigCPtr, StepToTopoDS_DataMapOfTRI.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_DataMapOfTRI Assign(StepToTopoDS_DataMapOfTRI theOther) {
    // The result is a non-owning wrapper tied to this map as its parent, so disposing it never
    // frees native memory; it stays usable only while this map is alive.
    StepToTopoDS_DataMapOfTRI ret = new StepToTopoDS_DataMapOfTRI(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Assign(swigCPtr, StepToTopoDS_DataMapOfTRI.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    // N is handed to the native map unchanged to change its table size; no bound is checked here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Bind(OCC.StepShape.StepShape_TopologicalRepresentationItem theKey, OCC.TopoDS.TopoDS_Shape theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.StepShape.StepShape_TopologicalRepresentationItem theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.StepShape.StepShape_TopologicalRepresentationItem theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_UnBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Find(OCC.StepShape.StepShape_TopologicalRepresentationItem theKey) {
    // The returned shape wrapper owns its native object, so it is released independently of the
    // map.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Find__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Find(OCC.StepShape.StepShape_TopologicalRepresentationItem theKey, ref OCC.TopoDS.TopoDS_Shape theValue) {
    // The boolean reports whether the key was found. theValue is passed by its native handle and
    // the variable is never reassigned here, so anything the native call stores reaches the caller
    // only through the object theValue already wraps.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Find__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape.CRef ChangeFind(OCC.StepShape.StepShape_TopologicalRepresentationItem theKey) {
    // The shape wrapper does not own its memory and keeps this map as parent; the CRef it is
    // packed in refers into the map's stored entry, so it must not outlive the map.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_ChangeFind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// Three Clear overloads map to three native variants: with a release flag, with no argument, or
  /// with a new allocator to use afterwards.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
