/*
 * Wraps a native fillet builder so that C# code can create it from a shape, add edges with radii
 * or laws, run Build, and then read back surfaces, faulty contours and vertices, and status. All
 * working state lives in the native object behind swigCPtr, and every method forwards that handle
 * and its arguments to a matching OCCwrapCSharpPINVOKE entry point. After each native call, the
 * method checks SWIGPendingException and rethrows any error the native side recorded. Returned
 * objects own their native memory, except the face list from NewFaces. Dispose and the finalizer
 * free the native builder once.
 */
namespace OCC.BRepFilletAPI {

using System;
using System.Runtime.InteropServices;

public class BRepFilletAPI_MakeFillet : BRepFilletAPI_LocalOperation {
  /// <summary>
  /// Pointer to the derived native object, used by every call in this class; HandleRef keeps this
  /// wrapper reachable during each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after SWIGUpcast converts it to its own native type, while
  /// swigCPtr keeps the unconverted pointer; each class therefore calls native code through the
  /// pointer that matches its type.
  /// </summary>
  public BRepFilletAPI_MakeFillet(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same pointer handling as the constructor above; Parent is handed on unchanged to the base
  /// constructor.
  /// </summary>
  public BRepFilletAPI_MakeFillet(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer and no
  /// NullReferenceException is raised; `new` hides the base class's getCPtr so each class returns
  /// its own pointer.
  /// </summary>
  public new static HandleRef getCPtr(BRepFilletAPI_MakeFillet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes finalization through Dispose, so an owned native builder is still deleted when the
  /// caller never disposes it.
  /// </summary>
  ~BRepFilletAPI_MakeFillet() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. swigCMemOwn is cleared before the delete, so a
  /// second call cannot delete twice. A wrapper built with cMemoryOwn false skips the delete but
  /// still zeroes its handle, and later calls then pass a null pointer. Finalization is suppressed
  /// because nothing is left to free, and base.Dispose then releases the base class's state.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_MakeFillet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The fillet-shape enum is cast to int for marshalling, and passing true makes this wrapper own
  /// and later delete the new native builder. If native construction fails, the pending exception
  /// is thrown here after the object has been wrapped.
  /// </summary>
  public BRepFilletAPI_MakeFillet(OCC.TopoDS.TopoDS_Shape S, OCC.ChFi3d.ChFi3d_FilletShape FShape) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeFillet__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)FShape), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above, but no fillet-shape value is passed to native code.
  /// </summary>
  public BRepFilletAPI_MakeFillet(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeFillet__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six tolerances are forwarded in this order without any check on the managed side; range
  /// errors can only come back through the pending exception.
  /// </summary>
  public void SetParams(double Tang, double Tesp, double T2d, double TApp3d, double TolApp2d, double Fleche) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetParams(swigCPtr, Tang, Tesp, T2d, TApp3d, TolApp2d, Fleche);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The continuity enum is cast to int; the angular tolerance is passed unchanged.
  /// </summary>
  public void SetContinuity(OCC.GeomAbs.GeomAbs_Shape InternalContinuity, double AngularTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetContinuity(swigCPtr, (int)InternalContinuity, AngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base Add, so a caller holding a base-class reference still reaches this
  /// builder's native entry point.
  /// </summary>
  public override void Add(OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Add overload selects a different native entry point (_SWIG_0 to _SWIG_4) by its argument
  /// types. This one attaches a single radius to the edge.
  /// </summary>
  public void Add(double Radius, OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Add__SWIG_1(swigCPtr, Radius, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two radii, R1 and R2, are sent with the edge in that order.
  /// </summary>
  public void Add(double R1, double R2, OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Add__SWIG_2(swigCPtr, R1, R2, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The law object is marshalled through Standard_Transient.getCPtr, the pointer form used for
  /// handle-managed native objects.
  /// </summary>
  public void Add(OCC.Law.Law_Function L, OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Add__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D point array is passed by pointer, and this wrapper keeps no copy of it.
  /// </summary>
  public void Add(OCC.TColgp.TColgp_Array1OfPnt2d UandR, OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Add__SWIG_4(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(UandR), OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IC and IinC are passed as plain ints with no bounds check here; an out-of-range index fails
  /// only on the native side.
  /// </summary>
  public void SetRadius(double Radius, int IC, int IinC) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetRadius__SWIG_0(swigCPtr, Radius, IC, IinC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double R1, double R2, int IC, int IinC) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetRadius__SWIG_1(swigCPtr, R1, R2, IC, IinC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(OCC.Law.Law_Function L, int IC, int IinC) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetRadius__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(L), IC, IinC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(OCC.TColgp.TColgp_Array1OfPnt2d UandR, int IC, int IinC) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetRadius__SWIG_3(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(UandR), IC, IinC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload queries by contour index alone, and the overload taking an edge narrows the
  /// query to that edge.
  /// </summary>
  public bool IsConstant(int IC) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_IsConstant__SWIG_0(swigCPtr, IC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double as is, with no conversion.
  /// </summary>
  public double Radius(int IC) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Radius__SWIG_0(swigCPtr, IC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsConstant(int IC, OCC.TopoDS.TopoDS_Edge E) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_IsConstant__SWIG_1(swigCPtr, IC, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Radius(int IC, OCC.TopoDS.TopoDS_Edge E) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Radius__SWIG_1(swigCPtr, IC, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The edge and vertex overloads both take the contour index IC, but choose their target by shape
  /// rather than by a second index.
  /// </summary>
  public void SetRadius(double Radius, int IC, OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetRadius__SWIG_4(swigCPtr, Radius, IC, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double Radius, int IC, OCC.TopoDS.TopoDS_Vertex V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetRadius__SWIG_5(swigCPtr, Radius, IC, OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// F and L are passed by ref so native code can overwrite them. The bool result is returned
  /// separately, and the two values are meaningful only as the native call leaves them.
  /// </summary>
  public bool GetBounds(int IC, OCC.TopoDS.TopoDS_Edge E, ref double F, ref double L) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_GetBounds(swigCPtr, IC, OCC.TopoDS.TopoDS_Edge.getCPtr(E), ref F, ref L);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned law pointer with ownership true, so disposing the result releases the
  /// wrapper's native reference.
  /// </summary>
  public OCC.Law.Law_Function GetLaw(int IC, OCC.TopoDS.TopoDS_Edge E) {
    OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_GetLaw(swigCPtr, IC, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLaw(int IC, OCC.TopoDS.TopoDS_Edge E, OCC.Law.Law_Function L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetLaw(swigCPtr, IC, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The fillet shape can also be changed after construction; the enum crosses as an int.
  /// </summary>
  public void SetFilletShape(OCC.ChFi3d.ChFi3d_FilletShape FShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_SetFilletShape(swigCPtr, (int)FShape);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to the enum; C# does not reject a value that has no named member.
  /// </summary>
  public OCC.ChFi3d.ChFi3d_FilletShape GetFilletShape() {
    OCC.ChFi3d.ChFi3d_FilletShape ret = (OCC.ChFi3d.ChFi3d_FilletShape)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_GetFilletShape(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Build overloads override the base; this one passes a progress range pointer, and the
  /// other passes none.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count as an int unchanged.
  /// </summary>
  public int NbSurfaces() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_NbSurfaces(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other returned objects, the list is created with ownership false and this builder
  /// as parent. The list wrapper does not delete its native memory, which stays tied to this
  /// builder.
  /// </summary>
  public OCC.TopTools.TopTools_ListOfShape NewFaces(int I) {
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_NewFaces(swigCPtr, I), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFaultyContours() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_NbFaultyContours(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FaultyContour(int I) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_FaultyContour(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with ComputedSurface, this lets a caller walk the surfaces of contour IC by index IS.
  /// </summary>
  public int NbComputedSurfaces(int IC) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_NbComputedSurfaces(swigCPtr, IC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The surface wrapper owns the returned native pointer (true).
  /// </summary>
  public OCC.Geom.Geom_Surface ComputedSurface(int IC, int IS) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_ComputedSurface(swigCPtr, IC, IS), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFaultyVertices() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_NbFaultyVertices(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a vertex wrapper that owns its native pointer, so it remains valid independently of
  /// later calls on this builder.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex FaultyVertex(int IV) {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_FaultyVertex(swigCPtr, IV), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasResult() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_HasResult(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned shape with ownership true, like FaultyVertex.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape BadShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_BadShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status int is cast to ChFiDS_ErrorStatus without a range check.
  /// </summary>
  public OCC.ChFiDS.ChFiDS_ErrorStatus StripeStatus(int IC) {
    OCC.ChFiDS.ChFiDS_ErrorStatus ret = (OCC.ChFiDS.ChFiDS_ErrorStatus)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet_StripeStatus(swigCPtr, IC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
