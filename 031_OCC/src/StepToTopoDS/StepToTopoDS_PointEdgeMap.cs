/*
 * Exposes a native hash map from StepToTopoDS_PointPair keys to TopoDS_Edge values, with bucket
 * sizing, allocator choice, binding, removal, lookup and clearing. Every method hands swigCPtr to
 * OCC.SWIG.OCCwrapCSharpPINVOKE and then rethrows any exception left pending natively. There are
 * two kinds of lookup. Find returns an edge wrapper that owns its native object. ChangeFind
 * returns a non-owning wrapper that holds this map as its parent.
 * StepToTopoDS_PointEdgeMap_Iterator walks the entries.
 */
namespace OCC.StepToTopoDS {

  using System;
  using System.Runtime.InteropServices;

  public class StepToTopoDS_PointEdgeMap : IDisposable {
    /// <summary>
    /// Native map handle; HandleRef keeps this wrapper reachable while a native call uses it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native map. It is false for wrappers returned by Assign.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the owning object reachable for a non-owning wrapper; Assign sets it to the map it was
    /// called on.
    /// </summary>
    protected Object swigParent;

    public StepToTopoDS_PointEdgeMap(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepToTopoDS_PointEdgeMap(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static HandleRef getCPtr(StepToTopoDS_PointEdgeMap obj) {
      // A null map is passed to native code as a zero handle.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepToTopoDS_PointEdgeMap() {
      // Finalizer fallback that frees an owned native map when Dispose was not called.
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call, so repeated Dispose calls free
            // the native map at most once.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_PointEdgeMap(swigCPtr);
          }
          // A zero handle marks the wrapper as disposed; later Dispose calls do nothing natively.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Builds an empty native map with its default bucket count and takes ownership of it.
    /// </summary>
    public StepToTopoDS_PointEdgeMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointEdgeMap__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theNbBuckets sets the starting bucket count. The allocator is passed by its
    /// Standard_Transient handle, and a null allocator becomes a zero handle.
    /// </summary>
    public StepToTopoDS_PointEdgeMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointEdgeMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_PointEdgeMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointEdgeMap__SWIG_2(theNbBuckets), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native map from theOther; the new wrapper owns the result.
    /// </summary>
    public StepToTopoDS_PointEdgeMap(StepToTopoDS_PointEdgeMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointEdgeMap__SWIG_3(StepToTopoDS_PointEdgeMap.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the native objects are acted on. theOther is passed by ref but never reassigned, so
    /// both variables keep their own handles.
    /// </summary>
    public void Exchange(ref StepToTopoDS_PointEdgeMap theOther) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Exchange(swigCPtr, StepToTopoDS_PointEdgeMap.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_PointEdgeMap Assign(StepToTopoDS_PointEdgeMap theOther) {
      // The result is non-owning and has this map as its parent, so disposing it never frees a
      // native map and it keeps this map reachable.
      StepToTopoDS_PointEdgeMap ret = new StepToTopoDS_PointEdgeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Assign(swigCPtr, StepToTopoDS_PointEdgeMap.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// N is passed unchanged to the native resize.
    /// </summary>
    public void ReSize(int N) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_ReSize(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Bind(StepToTopoDS_PointPair theKey, OCC.TopoDS.TopoDS_Edge theItem) {
      // The native bool result is returned unchanged, and the key and edge are passed by handle.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Bind(swigCPtr, StepToTopoDS_PointPair.getCPtr(theKey), OCC.TopoDS.TopoDS_Edge.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsBound(StepToTopoDS_PointPair theKey) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_IsBound(swigCPtr, StepToTopoDS_PointPair.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool UnBind(StepToTopoDS_PointPair theKey) {
      // Returns the native result of removing theKey.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_UnBind(swigCPtr, StepToTopoDS_PointPair.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Edge Find(StepToTopoDS_PointPair theKey) {
      // The returned edge wrapper owns its native object, so its Dispose deletes that object and
      // not anything inside this map.
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Find__SWIG_0(swigCPtr, StepToTopoDS_PointPair.getCPtr(theKey)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Find(StepToTopoDS_PointPair theKey, ref OCC.TopoDS.TopoDS_Edge theValue) {
      // The native side receives the existing handle of theValue; no new wrapper is created, and
      // the bool gives the native lookup result.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Find__SWIG_1(swigCPtr, StepToTopoDS_PointPair.getCPtr(theKey), OCC.TopoDS.TopoDS_Edge.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Edge.CRef ChangeFind(StepToTopoDS_PointPair theKey) {
      // The edge wrapper does not own its native object and keeps this map as its parent; the
      // caller receives it inside a TopoDS_Edge.CRef.
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_ChangeFind(swigCPtr, StepToTopoDS_PointPair.getCPtr(theKey)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Edge.CRef(ret);
    }

    /// <summary>
    /// There are three Clear overloads: one takes a memory-release flag, one takes no argument and
    /// one takes an allocator.
    /// </summary>
    public void Clear(bool doReleaseMemory) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native entry count.
    /// </summary>
    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
