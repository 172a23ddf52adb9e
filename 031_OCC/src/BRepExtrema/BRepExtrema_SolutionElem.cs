/*
 * Wraps one native extrema solution. It holds a distance, a point, a support kind, and the vertex,
 * edge or face it refers to. The edge variant adds one parameter and the face variant adds two.
 * Scalar and enum accessors copy values out through native calls. Shape and point accessors return
 * wrappers that own their native objects. The parameter accessors write into the caller's ref
 * variables. Instances built here own their native object, while those from the sequence
 * iterator's Value and ChangeValue borrow it and keep the iterator as parent.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepExtrema {

public class BRepExtrema_SolutionElem : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// False for elements handed out by the sequence iterator, so Dispose on them drops the pointer
  /// without deleting anything.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepExtrema_SolutionElem(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepExtrema_SolutionElem(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is stored only for borrowing wrappers. The reference keeps the iterator that produced
    // this element from being collected first.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_SolutionElem obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer for it.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_SolutionElem()  {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {

        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose or the finalizer cannot
          // delete the same object again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_SolutionElem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public BRepExtrema_SolutionElem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SolutionElem__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vertex variant. theSolType crosses to native code as its integer value, and the vertex is
  /// passed by pointer with no extra parameter.
  /// </summary>
  public BRepExtrema_SolutionElem(double theDist, OCC.gp.gp_Pnt thePoint, BRepExtrema_SupportType theSolType, OCC.TopoDS.TopoDS_Vertex theVertex) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SolutionElem__SWIG_1(theDist, OCC.gp.gp_Pnt.getCPtr(thePoint), (int)theSolType, OCC.TopoDS.TopoDS_Vertex.getCPtr(theVertex)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge variant. It carries one parameter next to the edge, and EdgeParameter is the matching
  /// read accessor.
  /// </summary>
  public BRepExtrema_SolutionElem(double theDist, OCC.gp.gp_Pnt thePoint, BRepExtrema_SupportType theSolType, OCC.TopoDS.TopoDS_Edge theEdge, double theParam) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SolutionElem__SWIG_2(theDist, OCC.gp.gp_Pnt.getCPtr(thePoint), (int)theSolType, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), theParam), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Face variant. It carries theU and theV next to the face, and FaceParameter is the matching
  /// read accessor.
  /// </summary>
  public BRepExtrema_SolutionElem(double theDist, OCC.gp.gp_Pnt thePoint, BRepExtrema_SupportType theSolType, OCC.TopoDS.TopoDS_Face theFace, double theU, double theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SolutionElem__SWIG_3(theDist, OCC.gp.gp_Pnt.getCPtr(thePoint), (int)theSolType, OCC.TopoDS.TopoDS_Face.getCPtr(theFace), theU, theV), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Dist() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_Dist(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Point() {
    // The point is wrapped with ownership true, so the caller is responsible for disposing the
    // returned gp_Pnt.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_Point(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepExtrema_SupportType SupportKind() {
    // The native support kind comes back as an integer and is cast straight to the enum, mirroring
    // the integer conversion in the constructors.
    BRepExtrema_SupportType ret = (BRepExtrema_SupportType)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_SupportKind(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Vertex Vertex() {
    // Like Edge and Face below, the shape is returned in an owned wrapper that frees its own
    // native handle on disposal.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_Vertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Edge Edge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_Edge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face Face() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_Face(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EdgeParameter(ref double theParam) {
    // theParam is passed by reference for the native call to write into. Its incoming value is
    // whatever the caller had stored.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_EdgeParameter(swigCPtr, ref theParam);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FaceParameter(ref double theU, ref double theV) {
    // Both parameters come back through ref arguments, U first and then V, rather than as a return
    // value.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SolutionElem_FaceParameter(swigCPtr, ref theU, ref theV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
