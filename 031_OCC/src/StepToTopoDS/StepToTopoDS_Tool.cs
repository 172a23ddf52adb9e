/*
 * Wraps a native object behind a HandleRef, and every instance method except Dispose forwards to a
 * matching OCCwrapCSharpPINVOKE entry point with the wrapped pointer as the first argument. After
 * each native call the method checks SWIGPendingException, so an error raised on the native side
 * is thrown as a managed exception as soon as the call returns. The lookup methods come in three
 * groups keyed by topological representation items, point pairs and Cartesian points, and each
 * group has a test, a bind and a find. Dispose can be reached directly or from the finalizer, and
 * it deletes the native object only when this wrapper owns it.
 */
using System;

namespace OCC.StepToTopoDS {

public class StepToTopoDS_Tool : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of a native call, so the finalizer cannot free the object while the call is still running.
  /// Dispose resets it to a zero handle, and that zero handle is what marks the wrapper as
  /// released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before the delete, so
  /// a later Dispose does not free the same pointer again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// for as long as this wrapper does.
  /// </summary>
  protected Object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, whoever created the pointer stays
  /// responsible for freeing it.
  /// </summary>
  public StepToTopoDS_Tool(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepToTopoDS_Tool(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper stores no parent, because it controls the native lifetime itself.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null into any of the native calls below sends
  /// a null pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_Tool obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~StepToTopoDS_Tool() {
    Dispose();
  }

  public virtual void Dispose() {
    // The instance lock keeps two concurrent Dispose calls from both passing the handle check and
    // deleting the object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_Tool(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so any later native
        // call receives a null pointer instead of a freed one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, so a disposed wrapper
      // never reaches the finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new native object and owns it, so Dispose on this wrapper deletes it.
  /// </summary>
  public  StepToTopoDS_Tool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Tool__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Map and TP reach native code through their getCPtr helpers. TP is passed as a
  /// Standard_Transient handle, and a null argument arrives as a zero pointer.
  /// </summary>
  public  StepToTopoDS_Tool(StepToTopoDS_DataMapOfTRI Map, OCC.Transfer.Transfer_TransientProcess TP) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Tool__SWIG_1(StepToTopoDS_DataMapOfTRI.getCPtr(Map), OCC.Standard.Standard_Transient.getCPtr(TP)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same arguments as the two-argument constructor but applies them to the native object
  /// this wrapper already holds.
  /// </summary>
  public void Init(StepToTopoDS_DataMapOfTRI Map, OCC.Transfer.Transfer_TransientProcess TP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_Init(swigCPtr, StepToTopoDS_DataMapOfTRI.getCPtr(Map), OCC.Standard.Standard_Transient.getCPtr(TP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsBound(OCC.StepShape.StepShape_TopologicalRepresentationItem TRI) {
    // The key is passed as a Standard_Transient handle, the same conversion Bind and Find use for
    // this key type.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(TRI));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Bind(OCC.StepShape.StepShape_TopologicalRepresentationItem TRI, OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(TRI), OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Find(OCC.StepShape.StepShape_TopologicalRepresentationItem TRI) {
    // The returned shape wrapper is built as owner of the pointer that comes back, so it deletes
    // that pointer when it is disposed.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_Find(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(TRI)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearEdgeMap() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_ClearEdgeMap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEdgeBound(StepToTopoDS_PointPair PP) {
    // Point-pair keys are not transients, so the handle comes from StepToTopoDS_PointPair.getCPtr,
    // as it does in BindEdge and FindEdge.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_IsEdgeBound(swigCPtr, StepToTopoDS_PointPair.getCPtr(PP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void BindEdge(StepToTopoDS_PointPair PP, OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_BindEdge(swigCPtr, StepToTopoDS_PointPair.getCPtr(PP), OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Edge FindEdge(StepToTopoDS_PointPair PP) {
    // The edge wrapper owns the returned pointer and deletes it on Dispose.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_FindEdge(swigCPtr, StepToTopoDS_PointPair.getCPtr(PP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearVertexMap() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_ClearVertexMap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsVertexBound(OCC.StepGeom.StepGeom_CartesianPoint PG) {
    // Cartesian-point keys go through Standard_Transient.getCPtr, so a null point arrives natively
    // as a zero pointer.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_IsVertexBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(PG));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void BindVertex(OCC.StepGeom.StepGeom_CartesianPoint P, OCC.TopoDS.TopoDS_Vertex V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_BindVertex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(P), OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Vertex FindVertex(OCC.StepGeom.StepGeom_CartesianPoint P) {
    // The vertex wrapper owns the returned pointer and deletes it on Dispose.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_FindVertex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(P)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ComputePCurve has two overloads with separate native entry points: this one takes a bool and
  /// returns nothing, and the other takes nothing and returns a bool.
  /// </summary>
  public void ComputePCurve(bool B) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_ComputePCurve__SWIG_0(swigCPtr, B);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ComputePCurve() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_ComputePCurve__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Transfer.Transfer_TransientProcess TransientProcess() {
    // The returned process wrapper owns its pointer, so disposing it deletes that pointer and
    // leaves this tool's native object untouched.
    OCC.Transfer.Transfer_TransientProcess ret = new OCC.Transfer.Transfer_TransientProcess(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_TransientProcess(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// C# chooses among the three AddContinuity overloads by the argument's compile-time type:
  /// Geom_Surface, Geom_Curve or Geom2d_Curve. Each overload calls its own native entry point, and
  /// all of them pass the object as a Standard_Transient handle.
  /// </summary>
  public void AddContinuity(OCC.Geom.Geom_Surface GeomSurf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_AddContinuity__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(GeomSurf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddContinuity(OCC.Geom.Geom_Curve GeomCurve) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_AddContinuity__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(GeomCurve));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddContinuity(OCC.Geom2d.Geom2d_Curve GeomCur2d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_AddContinuity__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(GeomCur2d));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int C0Surf() {
    // The native int is returned as is, with no wrapper object to dispose. The other counter
    // queries down to C2Cur3 follow the same pattern, each with its own entry point.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C0Surf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C1Surf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C1Surf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C2Surf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C2Surf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C0Cur2() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C0Cur2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C1Cur2() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C1Cur2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C2Cur2() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C2Cur2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C0Cur3() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C0Cur3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C1Cur3() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C1Cur3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int C2Cur3() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Tool_C2Cur3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
