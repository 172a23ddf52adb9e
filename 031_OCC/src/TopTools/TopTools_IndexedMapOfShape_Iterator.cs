/*
 * Steps through a native indexed map of shapes with a managed iterator. The constructor creates a
 * native iterator over the given map, and More, Next and Value forward to it with the stored
 * pointer, rethrowing any pending native exception. Ownership and disposal follow the same rules
 * as the map wrapper.
 */
namespace OCC.TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_IndexedMapOfShape_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public TopTools_IndexedMapOfShape_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopTools_IndexedMapOfShape_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TopTools_IndexedMapOfShape_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_IndexedMapOfShape_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_IndexedMapOfShape_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the two-argument constructor, so no reference to arg0 is stored; this iterator does
  /// not keep the map wrapper from being collected or disposed.
  /// </summary>
  public TopTools_IndexedMapOfShape_Iterator(TopTools_IndexedMapOfShape arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_IndexedMapOfShape_Iterator(TopTools_IndexedMapOfShape.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning shape, so every Value result has its own
  /// Dispose that deletes its native object.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Value() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
