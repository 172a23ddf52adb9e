/*
 * Wraps a native hash map that binds STEP Cartesian point entities to topological vertices,
 * passing every call through P/Invoke to the native side. Each instance holds a native pointer
 * together with a flag saying whether this wrapper must free it. After every native call, a
 * pending native exception is rethrown in .NET before any result is used. Results that point into
 * the map (Assign, ChangeFind) come back as non-owning wrappers that keep this map referenced.
 * Find copies out into an owning wrapper instead.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {
public class StepToTopoDS_PointVertexMap : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object, so the wrapper stays reachable for the length of each
  /// P/Invoke call; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native map; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object whose native memory this pointer lives in is
  /// not collected while this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  public StepToTopoDS_PointVertexMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_PointVertexMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without a check here.
  /// </summary>
  public static HandleRef getCPtr(StepToTopoDS_PointVertexMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an undisposed owning wrapper still frees its native map when
  /// collected.
  /// </summary>
  ~StepToTopoDS_PointVertexMap() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock on this serializes an explicit Dispose with another Dispose call on the same
    // object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_PointVertexMap(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose a no-op, and any later native call on this
        // wrapper gets a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper never reaches the
      // finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates the native map and owns it (cMemoryOwn true), so Dispose or
  /// the finalizer deletes it.
  /// </summary>
  public StepToTopoDS_PointVertexMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointVertexMap__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through its Standard_Transient handle; theNbBuckets is handed to the
  /// native side unchanged.
  /// </summary>
  public StepToTopoDS_PointVertexMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointVertexMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_PointVertexMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointVertexMap__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native map from theOther's pointer; a null theOther becomes a zero pointer
  /// via getCPtr.
  /// </summary>
  public StepToTopoDS_PointVertexMap(StepToTopoDS_PointVertexMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointVertexMap__SWIG_3(StepToTopoDS_PointVertexMap.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native contents are exchanged; the .NET reference held in theOther is passed by
  /// pointer and not reassigned here.
  /// </summary>
  public void Exchange(ref StepToTopoDS_PointVertexMap theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Exchange(swigCPtr, StepToTopoDS_PointVertexMap.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the native pointer returned by the assignment without owning it, and holds
  /// this as its parent, so disposing the result never frees the map.
  /// </summary>
  public StepToTopoDS_PointVertexMap Assign(StepToTopoDS_PointVertexMap theOther) {
    StepToTopoDS_PointVertexMap ret = new StepToTopoDS_PointVertexMap(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Assign(swigCPtr, StepToTopoDS_PointVertexMap.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the key; the vertex is passed by its native pointer, not by a .NET
  /// copy.
  /// </summary>
  public bool Bind(OCC.StepGeom.StepGeom_CartesianPoint theKey, OCC.TopoDS.TopoDS_Vertex theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.TopoDS.TopoDS_Vertex.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.StepGeom.StepGeom_CartesianPoint theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.StepGeom.StepGeom_CartesianPoint theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_UnBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vertex is an owning wrapper (true), so it must be disposed on its own, separately
  /// from the map.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex Find(OCC.StepGeom.StepGeom_CartesianPoint theKey) {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Find__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is written through theValue's existing native pointer; the ref parameter itself is
  /// never replaced, so theValue must already be a live wrapper.
  /// </summary>
  public bool Find(OCC.StepGeom.StepGeom_CartesianPoint theKey, ref OCC.TopoDS.TopoDS_Vertex theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Find__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.TopoDS.TopoDS_Vertex.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vertex wrapper does not own its pointer, which lives inside the map, and keeps this map as
  /// parent; CRef then wraps that reference for the caller.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex.CRef ChangeFind(OCC.StepGeom.StepGeom_CartesianPoint theKey) {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_ChangeFind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Vertex.CRef(ret);
  }

  /// <summary>
  /// Three Clear overloads map to three native entry points: one with a release flag, one without
  /// arguments, and one taking an allocator handle.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
