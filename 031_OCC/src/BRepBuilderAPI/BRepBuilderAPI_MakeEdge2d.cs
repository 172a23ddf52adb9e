/*
 * Wraps a native 2D edge builder in a managed class and forwards every constructor, Init overload
 * and query to an entry point on OCCwrapCSharpPINVOKE. Each public constructor passes its
 * arguments' native pointers to a native factory. It then chains to the pointer constructor with
 * ownership set to true, so this wrapper must free that native object. The pointer is kept twice:
 * an upcast copy goes to the base class, and the raw copy stays in swigCPtr for this class's own
 * calls. After each native call a pending-exception flag is checked and any captured error is
 * rethrown in managed code.
 */
namespace OCC.BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeEdge2d : BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Raw native pointer that every method of this class passes to the native side; Dispose replaces
  /// it with a zero handle. Wrapping it in a HandleRef tied to this object keeps the wrapper from
  /// being collected while a P/Invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. The base class receives the upcast form of the pointer and
  /// the same ownership flag, while this class keeps the original pointer. The public constructors
  /// below all end here with cMemoryOwn true.
  /// </summary>
  public BRepBuilderAPI_MakeEdge2d(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but also hands Parent to the base constructor unchanged; this
  /// class does nothing else with it.
  /// </summary>
  public BRepBuilderAPI_MakeEdge2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument gives a handle with a
  /// zero pointer instead of throwing, so callers can forward null without a separate check.
  /// </summary>
  public static HandleRef getCPtr(BRepBuilderAPI_MakeEdge2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes into Dispose, so a wrapper that is never disposed still runs the same
  /// release path when the garbage collector finalizes it.
  /// </summary>
  ~BRepBuilderAPI_MakeEdge2d() {
    Dispose();
  }

  /// <summary>
  /// Releases the native object at most once, under a lock on this instance so that concurrent
  /// Dispose calls, or Dispose racing the finalizer, don't both delete it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A wrapper made with cMemoryOwn
        // false only drops its handle and leaves the native object alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeEdge2d(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip the delete block. For example, if Dispose
        // is called twice, the first call deletes and zeroes the pointer, and the second sees
        // IntPtr.Zero and only reaches SuppressFinalize and base.Dispose again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the object is released, the finalizer has nothing left to do, so it is cancelled to
      // avoid another Dispose pass during garbage collection.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor follows one pattern: a numbered native factory is chosen by the
  /// argument types and receives each argument's native pointer. The new pointer is then adopted
  /// with ownership true.
  /// </summary>
  public BRepBuilderAPI_MakeEdge2d(OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_0(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    // A native failure during construction is recorded as a pending exception rather than raised
    // across the native boundary. Checking it here makes the constructor throw instead of
    // returning a wrapper around a failed build.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Lin2d L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_2(OCC.gp.gp_Lin2d.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two doubles are forwarded to the native factory unchanged and in the order given, right
  /// after the line pointer. No range or ordering check is made on the managed side.
  /// </summary>
  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Lin2d L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_3(OCC.gp.gp_Lin2d.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Lin2d L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_4(OCC.gp.gp_Lin2d.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Lin2d L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_5(OCC.gp.gp_Lin2d.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Circ2d L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_6(OCC.gp.gp_Circ2d.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Circ2d L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_7(OCC.gp.gp_Circ2d.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Circ2d L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_8(OCC.gp.gp_Circ2d.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Circ2d L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_9(OCC.gp.gp_Circ2d.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Elips2d L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_10(OCC.gp.gp_Elips2d.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Elips2d L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_11(OCC.gp.gp_Elips2d.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Elips2d L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_12(OCC.gp.gp_Elips2d.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Elips2d L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_13(OCC.gp.gp_Elips2d.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Hypr2d L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_14(OCC.gp.gp_Hypr2d.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Hypr2d L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_15(OCC.gp.gp_Hypr2d.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Hypr2d L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_16(OCC.gp.gp_Hypr2d.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Hypr2d L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_17(OCC.gp.gp_Hypr2d.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Parab2d L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_18(OCC.gp.gp_Parab2d.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Parab2d L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_19(OCC.gp.gp_Parab2d.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Parab2d L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_20(OCC.gp.gp_Parab2d.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.gp.gp_Parab2d L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_21(OCC.gp.gp_Parab2d.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geom2d_Curve arguments are converted through Standard_Transient.getCPtr rather than a
  /// curve-specific helper. All of the curve overloads, including Init, use this same conversion.
  /// </summary>
  public BRepBuilderAPI_MakeEdge2d(OCC.Geom2d.Geom2d_Curve L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_22(OCC.Standard.Standard_Transient.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.Geom2d.Geom2d_Curve L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_23(OCC.Standard.Standard_Transient.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.Geom2d.Geom2d_Curve L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_24(OCC.Standard.Standard_Transient.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.Geom2d.Geom2d_Curve L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_25(OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload combines both kinds of input: two points followed by two doubles. It passes all
  /// five values to a single native factory in that order.
  /// </summary>
  public BRepBuilderAPI_MakeEdge2d(OCC.Geom2d.Geom2d_Curve L, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_26(OCC.Standard.Standard_Transient.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge2d(OCC.Geom2d.Geom2d_Curve L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge2d__SWIG_27(OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the constructors, the Init overloads re-run construction on the existing native object
  /// through swigCPtr and create no new wrapper. After Dispose, swigCPtr holds a zero pointer and
  /// that zero pointer is what gets passed.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
    // Same pending-exception check as the constructors, so a failed Init throws here rather than
    // leaving the error to be found by a later call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two doubles follow the curve pointer unchanged, as in the matching constructor overload.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vertex endpoints are passed as native pointers, in the same way as the point overloads.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Init__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the widest Init form: the vertex pointers come first and the two doubles last,
  /// mirroring the last constructor.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Init__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native status code for the most recent construction. The native side returns it as
  /// an int.
  /// </summary>
  public BRepBuilderAPI_EdgeError Error() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Error(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // A plain enum cast. An int that matches no named BRepBuilderAPI_EdgeError member still
    // converts without an error, and comes back as an unnamed enum value.
    return (BRepBuilderAPI_EdgeError)ret;
  }

  public OCC.TopoDS.TopoDS_Edge Edge() {
    // Each call wraps the returned native pointer in a new TopoDS_Edge that owns it (true).
    // Calling Edge twice therefore gives two separate wrappers, each of which frees its own native
    // object when disposed.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Edge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Vertex Vertex1() {
    // Like Edge, this builds a new owning TopoDS_Vertex wrapper on every call rather than
    // returning a cached one.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Vertex1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Vertex Vertex2() {
    // Same owning-wrapper pattern as Vertex1, but it reads the second vertex through its own
    // native entry point.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge2d_Vertex2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
