/*
 * Walks the entries of a StepToTopoDS_DataMapOfTRI by calling More, Next, Key and Value on a
 * native iterator. Each call is checked for a pending native exception and rethrown. The usual
 * order is to test More, read Key and Value, then call Next. ChangeValue gives write access to the
 * current entry, while Key and Value return separately owned wrappers.
 */
namespace OCC.StepToTopoDS {

using System;
using System.Runtime.InteropServices;

public class StepToTopoDS_DataMapOfTRI_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepToTopoDS_DataMapOfTRI_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_DataMapOfTRI_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepToTopoDS_DataMapOfTRI_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_DataMapOfTRI_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfTRI_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The iterator is built over the native map behind arg0; a null map passes a zero handle. The
  /// iterator and its wrapper are owned here and freed in Dispose.
  /// </summary>
  public StepToTopoDS_DataMapOfTRI_Iterator(StepToTopoDS_DataMapOfTRI arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI_Iterator(StepToTopoDS_DataMapOfTRI.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.StepShape.StepShape_TopologicalRepresentationItem Key() {
    // Key and Value each return a new owning wrapper on every call, so each result must be
    // disposed or collected separately from the iterator.
    OCC.StepShape.StepShape_TopologicalRepresentationItem ret = new OCC.StepShape.StepShape_TopologicalRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue() {
    // The shape is a non-owning wrapper whose parent is this iterator, and the CRef it returns
    // points at the map entry the iterator is on. It is meaningful only until Next moves on or the
    // iterator is disposed.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

}

}
