/*
 * Walks a map from STEP representation items to shapes through a native iterator that this wrapper
 * creates and owns. Every member forwards to OCCwrapCSharpPINVOKE and then throws any exception
 * left pending by the native call. Key and Value return owning wrappers, and ChangeValue returns a
 * shape that borrows memory through this iterator.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

  public class StepToTopoDS_DataMapOfRI_Iterator : global::System.IDisposable {
    /// <summary>
    /// Becomes zero after Dispose, so later calls pass a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Cleared before deletion so the native iterator is freed at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only on borrowed wrappers, holding the object they depend on.
    /// </summary>
    protected object swigParent;

    public StepToTopoDS_DataMapOfRI_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepToTopoDS_DataMapOfRI_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
    {
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(StepToTopoDS_DataMapOfRI_Iterator obj) {
      // Null becomes a zero handle instead of throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepToTopoDS_DataMapOfRI_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      // Serializes disposal so only one caller can delete the native iterator.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRI_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The map wrapper itself is not stored, only its native pointer. The caller must keep arg0
    /// reachable for as long as the iteration runs.
    /// </summary>
    public StepToTopoDS_DataMapOfRI_Iterator(StepToTopoDS_DataMapOfRI arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI_Iterator(StepToTopoDS_DataMapOfRI.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      // Returned as the native iterator reports it. Test it before reading Key or Value.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.StepRepr.StepRepr_RepresentationItem Key() {
      // The item wrapper owns its pointer, with true passed as the ownership flag.
      OCC.StepRepr.StepRepr_RepresentationItem ret = new OCC.StepRepr.StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Iterator_Key(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Value() {
      // Owning wrapper, deleted on its own Dispose.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue() {
      // Non-owning shape parented to this iterator, so the iterator cannot be finalized while the
      // returned CRef is still referenced.
      OCC.TopoDS.TopoDS_Shape tmp = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Shape.CRef(tmp);
    }

  }

}
