/*
 * Wraps a native edge builder in a managed class. Each constructor that takes no raw pointer asks
 * the native layer for a new builder, keeps the returned pointer with ownership set to true, and
 * throws any exception the native call left pending. The constructors and the Init overloads
 * accept several inputs: a vertex pair, a point pair, gp line, circle, ellipse, hyperbola or
 * parabola values, a Geom_Curve, or a Geom2d_Curve with a Geom_Surface. Some also take two
 * doubles, two gp_Pnt or two TopoDS_Vertex values, and all pass their arguments straight through.
 * Error, Edge, Vertex1 and Vertex2 read results back through the same pointer. Dispose and the
 * finalizer share one release path that deletes the native object at most once and then zeroes the
 * pointer.
 */
namespace OCC.BRepBuilderAPI {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeEdge : BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives a separately
  /// upcast pointer, so the two are kept apart, and every call in this class passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, this wrapper deletes the native
  /// object in Dispose; when it is false, the native object is left alone and only the handle is
  /// cleared. The upcast is done before the base constructor runs because the base expects a
  /// pointer to its own type.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, except Parent is also handed to the base constructor. Nothing
  /// in this class reads Parent.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a HandleRef
  /// holding IntPtr.Zero rather than a NullReferenceException, so the native side receives a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(BRepBuilderAPI_MakeEdge obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release path as an explicit Dispose, so an undisposed builder
  /// still frees its native object when collected. Because finalizers also run for objects whose
  /// constructor threw, a builder whose native call reported an error is released this way too.
  /// </summary>
  ~BRepBuilderAPI_MakeEdge() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer-thread Dispose and a user-thread Dispose from
    // deleting the same native object twice.
    lock(this) {
      // A zero handle means the object was already released, or never received a pointer, so a
      // second call skips straight to the base cleanup.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The inherited ownership flag is false for wrappers built over borrowed pointers; those
        // only drop their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so it is already off even if the native
          // delete throws.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeEdge(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops here. Any later Init or result call
        // then passes a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once released explicitly, the finalizer is no longer needed.
      global::System.GC.SuppressFinalize(this);
      // The base class is disposed last, after this class has finished with its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a builder with no input yet; Init is then needed to give it a curve before results are
  /// read. As with every constructor below, the pending-exception check comes only after this(…,
  /// true) has stored the pointer.
  /// </summary>
  public BRepBuilderAPI_MakeEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_0(), true) {
    // Native errors are not returned directly; the native call records them and this check turns
    // them into a managed throw. If the check were dropped, a failed construction would go
    // unnoticed.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from two TopoDS_Vertex values. Their handles are fetched through TopoDS_Vertex.getCPtr,
  /// so a null vertex reaches the native side as a zero pointer.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_1(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from two gp_Pnt values instead of vertices.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a gp_Lin alone. This overload and the next three follow the same pattern: the
  /// value alone, the value plus two doubles, two gp_Pnt, or two TopoDS_Vertex.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Lin L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_3(OCC.gp.gp_Lin.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two doubles are forwarded unchanged; no range or ordering check happens on the managed
  /// side.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Lin L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_4(OCC.gp.gp_Lin.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Lin L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_5(OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Lin L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_6(OCC.gp.gp_Lin.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// gp_Circ overloads start here and use the same four argument shapes as the gp_Lin overloads
  /// above.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Circ L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_7(OCC.gp.gp_Circ.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Circ L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_8(OCC.gp.gp_Circ.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Circ L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_9(OCC.gp.gp_Circ.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Circ L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_10(OCC.gp.gp_Circ.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// gp_Elips overloads use the same four argument shapes.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Elips L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_11(OCC.gp.gp_Elips.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Elips L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_12(OCC.gp.gp_Elips.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Elips L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_13(OCC.gp.gp_Elips.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Elips L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_14(OCC.gp.gp_Elips.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// gp_Hypr overloads use the same four argument shapes.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Hypr L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_15(OCC.gp.gp_Hypr.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Hypr L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_16(OCC.gp.gp_Hypr.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Hypr L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_17(OCC.gp.gp_Hypr.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Hypr L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_18(OCC.gp.gp_Hypr.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// gp_Parab overloads use the same four argument shapes.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Parab L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_19(OCC.gp.gp_Parab.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Parab L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_20(OCC.gp.gp_Parab.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Parab L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_21(OCC.gp.gp_Parab.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.gp.gp_Parab L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_22(OCC.gp.gp_Parab.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geom_Curve is passed through Standard_Transient.getCPtr, the base-class pointer getter, rather
  /// than a getter on Geom_Curve itself.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.Geom.Geom_Curve L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_23(OCC.Standard.Standard_Transient.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom.Geom_Curve L, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_24(OCC.Standard.Standard_Transient.getCPtr(L), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom.Geom_Curve L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_25(OCC.Standard.Standard_Transient.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom.Geom_Curve L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_26(OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only Geom_Curve forms that take both a point pair and two doubles. The native call
  /// receives all five arguments in the order written.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.Geom.Geom_Curve L, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_27(OCC.Standard.Standard_Transient.getCPtr(L), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vertex counterpart of the five-argument point form above.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.Geom.Geom_Curve L, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_28(OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs a Geom2d_Curve with a Geom_Surface. Both go through Standard_Transient.getCPtr, and the
  /// forms that follow add doubles, gp_Pnt or TopoDS_Vertex arguments in the same order as the
  /// Geom_Curve forms.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(OCC.Geom2d.Geom2d_Curve L, OCC.Geom.Geom_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_29(OCC.Standard.Standard_Transient.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom2d.Geom2d_Curve L, OCC.Geom.Geom_Surface S, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_30(OCC.Standard.Standard_Transient.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(S), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom2d.Geom2d_Curve L, OCC.Geom.Geom_Surface S, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_31(OCC.Standard.Standard_Transient.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom2d.Geom2d_Curve L, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_32(OCC.Standard.Standard_Transient.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom2d.Geom2d_Curve L, OCC.Geom.Geom_Surface S, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_33(OCC.Standard.Standard_Transient.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_MakeEdge(OCC.Geom2d.Geom2d_Curve L, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double p1, double p2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_34(OCC.Standard.Standard_Transient.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), p1, p2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Refills the existing native builder through swigCPtr instead of creating a new one, so
  /// ownership and the wrapper object stay the same. After Dispose, swigCPtr is zero and the call
  /// receives a null pointer.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init counterpart of the Geom_Curve constructor that takes two doubles; the doubles are
  /// forwarded unchanged.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Curve C, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Curve C, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init overloads mirror the constructor argument shapes one for one; they differ only in acting
  /// on the current builder.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Curve C, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geom2d_Curve with Geom_Surface Init forms start here, using the same argument order as the
  /// matching constructors.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_6(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_7(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_8(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_9(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_10(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double p1, double p2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Init__SWIG_11(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), p1, p2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the builder's status as a plain int and casts it to BRepBuilderAPI_EdgeError. C# does
  /// not check enum casts, so a number with no named member still comes back as that number.
  /// </summary>
  public BRepBuilderAPI_EdgeError Error() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Error(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (BRepBuilderAPI_EdgeError)ret;
  }

  /// <summary>
  /// Each call wraps the returned native edge in a new TopoDS_Edge with ownership true. Two calls
  /// therefore give two managed objects, each releasing its own native object, and neither is tied
  /// to the builder's lifetime.
  /// </summary>
  public OCC.TopoDS.TopoDS_Edge Edge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Edge(swigCPtr), true);
    // The wrapper is built before the pending-exception check, so on a throw it is never returned
    // and is left for the finalizer.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as Edge: every call returns a fresh owning TopoDS_Vertex wrapper.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex Vertex1() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Vertex1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of Vertex1 for the second vertex, with the same ownership and exception order.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex Vertex2() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Vertex2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
