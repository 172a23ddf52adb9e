/*
 * Steps through the entries of a StepToTopoDS_PointVertexMap on the native side. The usual order
 * is to build the iterator on a map, then call Key, Value or ChangeValue while More returns true,
 * moving on with Next. It follows the same ownership and disposal scheme as the map wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {
public class StepToTopoDS_PointVertexMap_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepToTopoDS_PointVertexMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_PointVertexMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(StepToTopoDS_PointVertexMap_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_PointVertexMap_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_PointVertexMap_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the map's native pointer is passed; no .NET reference to arg0 is kept, so the caller must
  /// keep the map alive and undisposed while iterating.
  /// </summary>
  public StepToTopoDS_PointVertexMap_Iterator(StepToTopoDS_PointVertexMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointVertexMap_Iterator(StepToTopoDS_PointVertexMap.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checked before Key, Value or ChangeValue so they are only read for a current entry.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned key pointer as an owning wrapper (true), so this key object is disposed
  /// independently of the map.
  /// </summary>
  public OCC.StepGeom.StepGeom_CartesianPoint Key() {
    OCC.StepGeom.StepGeom_CartesianPoint ret = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also an owning wrapper, like Find on the map; changing it is not shown to reach the stored
  /// vertex.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex Value() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning vertex with this iterator as parent, wrapped in CRef as ChangeFind does, so it
  /// refers to the entry itself.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex.CRef ChangeValue() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointVertexMap_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Vertex.CRef(ret);
  }

}
}
