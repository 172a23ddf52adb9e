/*
 * Walks the entries of a StepToTopoDS_PointEdgeMap through a native iterator. Build it on a map,
 * then loop while More() is true, read Key() and Value() or ChangeValue(), and call Next(). Each
 * call rethrows any exception the native side left pending.
 */
namespace OCC.StepToTopoDS {

  using System;
  using System.Runtime.InteropServices;

  public class StepToTopoDS_PointEdgeMap_Iterator : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native iterator; the public constructor always sets it.
    /// </summary>
    protected bool swigCMemOwn;
    protected Object swigParent;

    public StepToTopoDS_PointEdgeMap_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepToTopoDS_PointEdgeMap_Iterator(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // A borrowed iterator keeps its owner reachable through this field.
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static HandleRef getCPtr(StepToTopoDS_PointEdgeMap_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepToTopoDS_PointEdgeMap_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so a second Dispose cannot free the
            // iterator again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_PointEdgeMap_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Only the handle of the map is passed, and no managed reference to arg0 is kept, so nothing
    /// here keeps that map reachable while iterating.
    /// </summary>
    public StepToTopoDS_PointEdgeMap_Iterator(StepToTopoDS_PointEdgeMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointEdgeMap_Iterator(StepToTopoDS_PointEdgeMap.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepToTopoDS_PointPair Key() {
      // The key wrapper does not own its native pair and keeps this iterator as its parent, so
      // disposing the key frees nothing.
      StepToTopoDS_PointPair ret = new StepToTopoDS_PointPair(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Iterator_Key(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Edge Value() {
      // Unlike Key, the value wrapper owns its native edge, so its Dispose deletes that object.
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Edge.CRef ChangeValue() {
      // Non-owning edge wrapper with this iterator as its parent, handed back inside a
      // TopoDS_Edge.CRef.
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointEdgeMap_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Edge.CRef(ret);
    }

  }

}
