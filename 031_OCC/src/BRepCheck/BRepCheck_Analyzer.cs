/*
 * Wraps a native shape-validity analyzer for .NET through P/Invoke calls, keeping only a handle to
 * the native object and forwarding every operation to it. A constructor or Init hands a
 * TopoDS_Shape to the native side, the exact-method and parallel flags can be read or changed, and
 * IsValid and Result query the outcome. After each native call, any error the native side recorded
 * is rethrown as a .NET exception before a value is returned. Disposal, either explicit or from
 * the finalizer, deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepCheck {

public class BRepCheck_Analyzer : IDisposable {
  /// <summary>
  /// Handle to the native analyzer; it is set to IntPtr.Zero once disposed, and later native calls
  /// would receive that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when memory is not owned, so the managed owner of the native memory stays reachable
  /// for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public BRepCheck_Analyzer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepCheck_Analyzer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // When memory is not owned from .NET, we should prevent Parent object to be garbage collected.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets native calls accept a null wrapper by turning it into a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(BRepCheck_Analyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same path as an explicit Dispose, so a forgotten Dispose still frees
  /// owned native memory.
  /// </summary>
  ~BRepCheck_Analyzer() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent calls harmless: the second call
  /// finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepCheck_Analyzer(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper stops pointing at memory it
        // never frees.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// Takes ownership of the newly created native analyzer; the pending-error check runs after the
/// pointer is already wrapped.
/// </summary>
public BRepCheck_Analyzer(OCC.TopoDS.TopoDS_Shape S, bool GeomControls, bool theIsParallel, bool theIsExact) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Analyzer__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), GeomControls, theIsParallel, theIsExact), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Analyzer(OCC.TopoDS.TopoDS_Shape S, bool GeomControls, bool theIsParallel) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Analyzer__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), GeomControls, theIsParallel), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Analyzer(OCC.TopoDS.TopoDS_Shape S, bool GeomControls) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Analyzer__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), GeomControls), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Analyzer(OCC.TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Analyzer__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Re-targets this analyzer at another shape through the native object rather than creating a new
  /// wrapper.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Shape S, bool GeomControls) {
    OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), GeomControls);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetExactMethod(bool theIsExact) {
    OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_SetExactMethod(swigCPtr, theIsExact);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsExactMethod() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_IsExactMethod(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParallel(bool theIsParallel) {
    OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_SetParallel(swigCPtr, theIsParallel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_IsParallel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks about validity for the given shape S, while the overload without arguments asks about the
  /// shape the analyzer holds.
  /// </summary>
  public bool IsValid(OCC.TopoDS.TopoDS_Shape S) {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_IsValid__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_IsValid__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning BRepCheck_Result wrapper around the pointer the native side
  /// returns for the given sub-shape.
  /// </summary>
  public BRepCheck_Result Result(OCC.TopoDS.TopoDS_Shape theSubS) {
    BRepCheck_Result ret = new BRepCheck_Result(OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_Result(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theSubS)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
