/*
 * Applies a processing sequence, chosen by a resource name and optionally a sequence name, to
 * shapes through a native object owned by this wrapper. A caller constructs it, calls PrepareShape
 * with as many of the shape, fillmap flag, stop level and progress range as it needs, then may
 * read Context, Map or PrintPreparationResult, and ClearMap resets the native map. Each
 * PrepareShape overload calls its own native entry point, so omitted arguments are filled in on
 * the native side, not in C#. After every native call a pending native exception is rethrown as a
 * C# exception before any result is returned.
 */
namespace OCC.ShapeProcessAPI {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;
  
public class ShapeProcessAPI_ApplySequence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  protected object swigParent;

  public ShapeProcessAPI_ApplySequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false, holding the owner of the borrowed pointer
  /// reachable for as long as this wrapper is.
  /// </summary>
  public ShapeProcessAPI_ApplySequence(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null becomes a zero handle, which lets optional native arguments be passed as null.
  /// </summary>
  public static HandleRef getCPtr(ShapeProcessAPI_ApplySequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeProcessAPI_ApplySequence() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete and zeroing the handle afterwards makes repeated
  /// Dispose calls, including the finalizer's, do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeProcessAPI_ApplySequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both constructors own the native object they create, so Dispose or the finalizer deletes it.
  /// </summary>
  public ShapeProcessAPI_ApplySequence(string rscName, string seqName) : this(OCCwrapCSharpPINVOKE.new_ShapeProcessAPI_ApplySequence__SWIG_0(rscName, seqName), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeProcessAPI_ApplySequence(string rscName) : this(OCCwrapCSharpPINVOKE.new_ShapeProcessAPI_ApplySequence__SWIG_1(rscName), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.ShapeProcess.ShapeProcess_ShapeContext Context() {
    // Each call builds a new owning ShapeProcess_ShapeContext wrapper around the pointer the
    // native call returns.
    OCC.ShapeProcess.ShapeProcess_ShapeContext ret = new OCC.ShapeProcess.ShapeProcess_ShapeContext(OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_Context(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape PrepareShape(OCC.TopoDS.TopoDS_Shape shape, bool fillmap, OCC.TopAbs.TopAbs_ShapeEnum until, OCC.Message.Message_ProgressRange theProgress) {
    // The TopAbs_ShapeEnum is cast to its int value for the native call, and the returned shape
    // wrapper owns its native copy.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_PrepareShape__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), fillmap, (int)until, OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape PrepareShape(OCC.TopoDS.TopoDS_Shape shape, bool fillmap, OCC.TopAbs.TopAbs_ShapeEnum until) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_PrepareShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), fillmap, (int)until), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape PrepareShape(OCC.TopoDS.TopoDS_Shape shape, bool fillmap) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_PrepareShape__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), fillmap), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape PrepareShape(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_PrepareShape__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearMap() {
    OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_ClearMap(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopTools.TopTools_DataMapOfShapeShape Map() {
    // Unlike the other results, the map is wrapped without ownership and with this applicator as
    // parent, so disposing the map never deletes native memory, and the applicator stays reachable
    // while the map wrapper is in use.
    OCC.TopTools.TopTools_DataMapOfShapeShape ret = new OCC.TopTools.TopTools_DataMapOfShapeShape(OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_Map(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void PrintPreparationResult() {
    // Output goes wherever the native side writes it; nothing is returned to C#.
    OCCwrapCSharpPINVOKE.ShapeProcessAPI_ApplySequence_PrintPreparationResult(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
