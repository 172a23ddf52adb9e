/*
 * Wraps a native builder that adds, modifies and removes fillets and chamfers on a face and
 * reports the edges it creates. A face is handed over either through the constructor or through
 * Init, and every later call runs against the same native pointer. Add and Modify calls return new
 * edge wrappers and Remove calls return vertex wrappers that own their native results. The
 * sequence and list queries return borrowed views that hold this builder as parent. Every method
 * checks for a pending native error after the call and rethrows it. Dispose deletes through this
 * type's own native destructor before the base class runs its cleanup.
 */
namespace OCC.BRepFilletAPI {

using System;
using System.Runtime.InteropServices;

public class BRepFilletAPI_MakeFillet2d : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer typed for this class; the base keeps its own pointer obtained through the upcast call,
  /// so each level passes the type its native functions expect.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts cPtr to the base type's pointer before the base stores it; ownership is
  /// tracked only in the inherited swigCMemOwn flag.
  /// </summary>
  public BRepFilletAPI_MakeFillet2d(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as above, with Parent forwarded so the base can keep the owning object referenced when
  /// the memory is borrowed.
  /// </summary>
  public BRepFilletAPI_MakeFillet2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepFilletAPI_MakeFillet2d obj) {
    // A null builder maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepFilletAPI_MakeFillet2d() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived native destructor and clears the inherited ownership flag first,
  /// so the flag is already false when base.Dispose runs; the base's pointer is left for
  /// base.Dispose to handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_MakeFillet2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed under the lock before the base cleanup, so the finalizer does
      // not run Dispose again for this object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds an empty native builder with no face; Init supplies one later.
  /// </summary>
  public BRepFilletAPI_MakeFillet2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeFillet2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the face to the native constructor; a null F reaches it as a null pointer.
  /// </summary>
  public BRepFilletAPI_MakeFillet2d(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeFillet2d__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-face overload of Init; both pointers go to the native side in the order RefFace, ModFace.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Face RefFace, OCC.TopoDS.TopoDS_Face ModFace) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(RefFace), OCC.TopoDS.TopoDS_Face.getCPtr(ModFace));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Edge AddFillet(OCC.TopoDS.TopoDS_Vertex V, double Radius) {
    // The returned edge is wrapped with ownership true, so disposing it frees that native result
    // independently of this builder.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_AddFillet(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V), Radius), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge ModifyFillet(OCC.TopoDS.TopoDS_Edge Fillet, double Radius) {
    // Takes an existing fillet edge and a new radius; the returned edge is a new owning wrapper
    // and the Fillet argument wrapper is not changed on the managed side.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ModifyFillet(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Fillet), Radius), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Vertex RemoveFillet(OCC.TopoDS.TopoDS_Edge Fillet) {
    // Returns a vertex wrapper that owns its native result, built from the pointer the native call
    // returns.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_RemoveFillet(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Fillet)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge AddChamfer(OCC.TopoDS.TopoDS_Edge E1, OCC.TopoDS.TopoDS_Edge E2, double D1, double D2) {
    // Overload chosen by two edges and two distances, D1 and D2, passed in that order.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2), D1, D2), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge AddChamfer(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Vertex V, double D, double Ang) {
    // Overload chosen by an edge plus a vertex, with a distance D and an angle Ang instead of a
    // second distance.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(V), D, Ang), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge ModifyChamfer(OCC.TopoDS.TopoDS_Edge Chamfer, OCC.TopoDS.TopoDS_Edge E1, OCC.TopoDS.TopoDS_Edge E2, double D1, double D2) {
    // Modify overloads mirror the AddChamfer ones: two edges with two distances, or one edge with
    // a distance and an angle, each after the chamfer edge being changed.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Chamfer), OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2), D1, D2), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge ModifyChamfer(OCC.TopoDS.TopoDS_Edge Chamfer, OCC.TopoDS.TopoDS_Edge E, double D, double Ang) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Chamfer), OCC.TopoDS.TopoDS_Edge.getCPtr(E), D, Ang), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Vertex RemoveChamfer(OCC.TopoDS.TopoDS_Edge Chamfer) {
    // Returns a new owning vertex wrapper, like RemoveFillet.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_RemoveChamfer(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Chamfer)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsModified(OCC.TopoDS.TopoDS_Edge E) {
    // The bool comes straight back from native code with no conversion beyond marshalling.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_IsModified(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_SequenceOfShape FilletEdges() {
    // Wrapped with ownership false and this builder as parent, so the sequence does not free the
    // native memory and refers to storage inside this builder.
    OCC.TopTools.TopTools_SequenceOfShape ret = new OCC.TopTools.TopTools_SequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_FilletEdges(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFillet() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NbFillet(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_SequenceOfShape ChamferEdges() {
    // Borrowed view like FilletEdges: no ownership, this builder as parent.
    OCC.TopTools.TopTools_SequenceOfShape ret = new OCC.TopTools.TopTools_SequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ChamferEdges(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbChamfer() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NbChamfer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbCurves() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NbCurves(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_ListOfShape NewEdges(int I) {
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NewEdges(swigCPtr, I), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasDescendant(OCC.TopoDS.TopoDS_Edge E) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_HasDescendant(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge DescendantEdge(OCC.TopoDS.TopoDS_Edge E) {
    // DescendantEdge and BasisEdge both return owning edge wrappers, mapping an edge to a related
    // edge in opposite directions through the native lookup.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_DescendantEdge(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge BasisEdge(OCC.TopoDS.TopoDS_Edge E) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_BasisEdge(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.ChFi2d.ChFi2d_ConstructionError Status() {
    // The native integer is cast to the enum; a value with no named member still casts without
    // error and reaches the caller as-is.
    OCC.ChFi2d.ChFi2d_ConstructionError ret = (OCC.ChFi2d.ChFi2d_ConstructionError)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Status(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base Build so the derived native function runs, passing the progress range
  /// pointer.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a progress range, also routed to this type's native Build.
  /// </summary>
  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
