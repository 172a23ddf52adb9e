/*
 * Wraps a native shell analyzer with the same ownership and exception pattern as the other SWIG
 * wrappers. Each method forwards swigCPtr to a PINVOKE entry point and then rethrows any pending
 * native exception. No collection is kept on the managed side. The shells handled by LoadShells,
 * IsLoaded, NbLoaded, Loaded and Clear, and the edge results read by the Has... and edge
 * accessors, are all kept by the native object. Shapes and compounds returned to callers come back
 * as new wrappers that own their native pointers.
 */
namespace OCC.ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_Shell : IDisposable {
  /// <summary>
  /// Native pointer; it becomes a zero handle after Dispose, and later calls still pass it to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeAnalysis_Shell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Stores parent only when the wrapper does not own the native memory, so the owner of a borrowed
  /// pointer stays reachable.
  /// </summary>
  public ShapeAnalysis_Shell(IntPtr cPtr, bool cMemoryOwn, object parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = parent;
  }  

  /// <summary>
  /// A null wrapper maps to a zero handle rather than an exception, so native code sees a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(ShapeAnalysis_Shell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeAnalysis_Shell() {
    Dispose();
  }

  /// <summary>
  /// Locks so the finalizer and an explicit call cannot both delete; the ownership flag is cleared
  /// before delete_ShapeAnalysis_Shell, and a second call only finds the zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_Shell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a fresh native analyzer, which Dispose or the finalizer will delete.
  /// </summary>
  public ShapeAnalysis_Shell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Shell(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  public void LoadShells(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_LoadShells(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  /// <summary>
  /// Both flags are forwarded as given; the two shorter overloads call distinct native entry points
  /// and leave the omitted arguments to native defaults.
  /// </summary>
  public bool CheckOrientedShells(OCC.TopoDS.TopoDS_Shape shape, bool alsofree, bool checkinternaledges) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_CheckOrientedShells__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), alsofree, checkinternaledges);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public bool CheckOrientedShells(OCC.TopoDS.TopoDS_Shape shape, bool alsofree) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_CheckOrientedShells__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), alsofree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public bool CheckOrientedShells(OCC.TopoDS.TopoDS_Shape shape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_CheckOrientedShells__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public bool IsLoaded(OCC.TopoDS.TopoDS_Shape shape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_IsLoaded(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  /// <summary>
  /// Reads the count from the native object, so it reflects earlier LoadShells and Clear calls on
  /// this instance.
  /// </summary>
  public int NbLoaded() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_NbLoaded(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  /// <summary>
  /// num is passed unchecked, and any range handling is left to native code; each call wraps the
  /// returned pointer in a new owning TopoDS_Shape that the caller should dispose.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Loaded(int num) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_Loaded(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public bool HasBadEdges() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_HasBadEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  /// <summary>
  /// Each call wraps the pointer returned by native code in a new TopoDS_Compound that owns it
  /// (true).
  /// </summary>
  public OCC.TopoDS.TopoDS_Compound BadEdges() {
    OCC.TopoDS.TopoDS_Compound ret = new OCC.TopoDS.TopoDS_Compound(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_BadEdges(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public bool HasFreeEdges() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_HasFreeEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  /// <summary>
  /// Like BadEdges, each call yields a separate owning compound wrapper.
  /// </summary>
  public OCC.TopoDS.TopoDS_Compound FreeEdges() {
    OCC.TopoDS.TopoDS_Compound ret = new OCC.TopoDS.TopoDS_Compound(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_FreeEdges(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public bool HasConnectedEdges() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_HasConnectedEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

}

}
