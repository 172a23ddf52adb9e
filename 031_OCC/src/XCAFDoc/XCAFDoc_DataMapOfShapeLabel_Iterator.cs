/*
 * Walks the entries of a native shape-to-label map through a native iterator held in swigCPtr. A
 * caller builds it from a map, then loops while More() is true: it reads Key() and Value() and
 * calls Next(). Every call rethrows any pending native exception. Ownership, parent tracking and
 * disposal follow the same rules as the map wrapper.
 */
namespace OCC.XCAFDoc {

using System;
using System.Runtime.InteropServices;

public class XCAFDoc_DataMapOfShapeLabel_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds Parent only for a non-owning wrapper, keeping that owner reachable.
  /// </summary>
  protected object swigParent;
  
  public XCAFDoc_DataMapOfShapeLabel_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public XCAFDoc_DataMapOfShapeLabel_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(XCAFDoc_DataMapOfShapeLabel_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XCAFDoc_DataMapOfShapeLabel_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when the wrapper owns its object. A repeated call sees the zero handle and does
  /// nothing except suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_XCAFDoc_DataMapOfShapeLabel_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new iterator owns its native iterator object, which Dispose or the finalizer frees.
  /// </summary>
  public XCAFDoc_DataMapOfShapeLabel_Iterator(XCAFDoc_DataMapOfShapeLabel arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DataMapOfShapeLabel_Iterator(XCAFDoc_DataMapOfShapeLabel.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Key and Value each return an owning wrapper, so each result can be disposed separately from
  /// the iterator.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Key() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_Label Value() {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning label, with this iterator as parent, inside a CRef. The iterator stays
  /// reachable while the result is used, and disposing the result frees nothing.
  /// </summary>
  public OCC.TDF.TDF_Label.CRef ChangeValue() {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DataMapOfShapeLabel_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TDF.TDF_Label.CRef(ret);
  }

}

}
