/*
 * Exposes a native shape-processing facility to C# through a wrapper that holds a raw pointer in a
 * HandleRef plus an ownership flag deciding whether Dispose deletes the native object. Every
 * static call forwards its arguments to OCCwrapCSharpPINVOKE and, right after the native call
 * returns, rethrows any exception the native side left pending, so native errors surface as C#
 * exceptions at the calling line. Operators are registered and looked up by name, and Perform runs
 * a named sequence against a context with or without a progress range.
 */
namespace OCC.ShapeProcess {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;
  
public class ShapeProcess : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  protected object swigParent;

  public ShapeProcess(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only for a borrowed pointer, so that while this wrapper is reachable the
  /// object that owns the native memory stays reachable too.
  /// </summary>
  public ShapeProcess(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a C#
  /// exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(ShapeProcess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeProcess() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose, including the finalizer's call, deletes nothing twice; a borrowed pointer is only
  /// forgotten, never deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeProcess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static bool RegisterOperator(string name, ShapeProcess_Operator op) {
    // The operator crosses as a Standard_Transient handle, so any ShapeProcess_Operator subclass
    // can be passed.
    bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_RegisterOperator(name, OCC.Standard.Standard_Transient.getCPtr(op));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool FindOperator(string name, ShapeProcess_Operator op) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_FindOperator(name, OCC.Standard.Standard_Transient.getCPtr(op));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members count up from DirectFaces = 0 to SplitCommonVertex = 17, and First and Last bracket
  /// that range, so a member added after SplitCommonVertex must also move Last.
  /// </summary>
  public enum Operation {
    First = 0,
    DirectFaces = 0,
    SameParameter,
    SetTolerance,
    SplitAngle,
    BSplineRestriction,
    ElementaryToRevolution,
    SweptToElementary,
    SurfaceToBSpline,
    ToBezier,
    SplitContinuity,
    SplitClosedFaces,
    FixWireGaps,
    FixFaceSize,
    DropSmallSolids,
    DropSmallEdges,
    FixShape,
    SplitClosedEdges,
    SplitCommonVertex,
    Last = SplitCommonVertex
  }

  public static bool Perform(ShapeProcess_Context context, string seq, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Perform__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(context), seq, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point rather than passing a default progress range.
  /// </summary>
  public static bool Perform(ShapeProcess_Context context, string seq) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Perform__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(context), seq);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.SWIG.SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t ToOperationFlag(string theName) {
    // The returned pair wrapper is created as owning, so disposing it frees the native pair.
    OCC.SWIG.SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t ret = new OCC.SWIG.SWIGTYPE_p_std__pairT_ShapeProcess__Operation_bool_t(OCCwrapCSharpPINVOKE.ShapeProcess_ToOperationFlag(theName), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeProcess() : this(OCCwrapCSharpPINVOKE.new_ShapeProcess(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
