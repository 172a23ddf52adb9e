/*
 * Wraps a native free-bounds analyser in a C# object that holds a raw pointer and an ownership
 * flag. Each constructor calls a native factory, takes ownership of the result, and then rethrows
 * any exception the native side left pending. GetClosedWires and GetOpenWires then read compounds
 * back from that instance. The static helpers need no instance: they take sequences, maps and
 * compounds that the caller already holds and pass only their native pointers. Dispose releases
 * the native object once, and the finalizer goes through the same path.
 */
namespace OCC.ShapeAnalysis {

    using global::System;
    using global::System.Runtime.InteropServices;

    using Standard;
    using SWIG;
    using TopoDS;
    using TopTools;

public class ShapeAnalysis_FreeBounds : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper alive
  /// for the whole of each native call that receives it. A zero handle marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; every public constructor below passes
  /// true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// while this view of it is in use.
  /// </summary>
  protected object swigParent;

  public ShapeAnalysis_FreeBounds(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeAnalysis_FreeBounds(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(ShapeAnalysis_FreeBounds obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ShapeAnalysis_FreeBounds() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero check makes a second Dispose do nothing. Clearing swigCMemOwn before the delete,
      // under the lock, means the native delete runs at most once per wrapper.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_FreeBounds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ShapeAnalysis_FreeBounds() : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_0(), true) {
    // Native failures are recorded as a pending exception instead of thrown across the boundary,
    // so they must be checked right after the call. The this(...) call has already stored the
    // owned pointer, so if this throws, the finalizer still releases the native object.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads differ only in which native constructor they call. The second argument's type
  /// picks the family: new ShapeAnalysis_FreeBounds(s, 1) binds to the toler overload because int
  /// converts implicitly to double but not to bool, while (s, true) binds to the splitclosed
  /// overload.
  /// </summary>
  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape, double toler, bool splitclosed, bool splitopen) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_1(TopoDS_Shape.getCPtr(shape), toler, splitclosed, splitopen), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape, double toler, bool splitclosed) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_2(TopoDS_Shape.getCPtr(shape), toler, splitclosed), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape, double toler) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_3(TopoDS_Shape.getCPtr(shape), toler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape, bool splitclosed, bool splitopen, bool checkinternaledges) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_4(TopoDS_Shape.getCPtr(shape), splitclosed, splitopen, checkinternaledges), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape, bool splitclosed, bool splitopen) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_5(TopoDS_Shape.getCPtr(shape), splitclosed, splitopen), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape, bool splitclosed) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_6(TopoDS_Shape.getCPtr(shape), splitclosed), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS_Shape shape) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_7(TopoDS_Shape.getCPtr(shape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Compound GetClosedWires() {
    // The compound is wrapped with ownership, so it has its own Dispose, separate from this
    // analyser; each call yields a new wrapper.
    TopoDS_Compound ret = new TopoDS_Compound(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_GetClosedWires(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS_Compound GetOpenWires() {
    TopoDS_Compound ret = new TopoDS_Compound(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_GetOpenWires(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wires sequence is passed in by pointer, not returned, so the caller creates it before the
  /// call and reads it afterwards.
  /// </summary>
  public static void ConnectEdgesToWires(TopTools_HSequenceOfShape edges, double toler, bool shared, TopTools_HSequenceOfShape wires) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_ConnectEdgesToWires(Standard_Transient.getCPtr(edges), toler, shared, Standard_Transient.getCPtr(wires));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ConnectWiresToWires(TopTools_HSequenceOfShape iwires, double toler, bool shared, TopTools_HSequenceOfShape owires) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_ConnectWiresToWires__SWIG_0(Standard_Transient.getCPtr(iwires), toler, shared, Standard_Transient.getCPtr(owires));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vertices is taken by ref, but only its native pointer is sent and the C# variable is never
  /// reassigned here, so the caller's existing map object is what carries any result.
  /// </summary>
  public static void ConnectWiresToWires(TopTools_HSequenceOfShape iwires, double toler, bool shared, TopTools_HSequenceOfShape owires, ref TopTools_DataMapOfShapeShape vertices) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_ConnectWiresToWires__SWIG_1(Standard_Transient.getCPtr(iwires), toler, shared, Standard_Transient.getCPtr(owires), TopTools_DataMapOfShapeShape.getCPtr(vertices));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SplitWires(TopTools_HSequenceOfShape wires, double toler, bool shared, TopTools_HSequenceOfShape closed, TopTools_HSequenceOfShape open) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_SplitWires(Standard_Transient.getCPtr(wires), toler, shared, Standard_Transient.getCPtr(closed), Standard_Transient.getCPtr(open));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// closed and open are likewise passed by ref but never reassigned; only their native pointers
  /// cross the call.
  /// </summary>
  public static void DispatchWires(TopTools_HSequenceOfShape wires, ref TopoDS_Compound closed, ref TopoDS_Compound open) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_DispatchWires(Standard_Transient.getCPtr(wires), TopoDS_Compound.getCPtr(closed), TopoDS_Compound.getCPtr(open));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
