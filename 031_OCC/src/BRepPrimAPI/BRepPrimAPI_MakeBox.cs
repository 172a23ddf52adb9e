/*
 * Wraps a native box builder: construct it, or reinitialise it with Init, from sizes, a corner
 * point, two points or an axis system, then read back the built solid, shell or single faces.
 * Every call goes through the P/Invoke layer and is followed by a check that rethrows any error
 * the native side recorded. Shapes come back as new owning wrappers, each of which must be
 * disposed on its own. The underlying wedge comes back as a non-owning view tied to this builder,
 * so it should not be used after this builder is disposed.
 */
namespace OCC.BRepPrimAPI {
using System;
using System.Runtime.InteropServices;

public class BRepPrimAPI_MakeBox : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Holds the builder's own pointer; the base holds the upcast pointer used for the generic
  /// shape-building calls.
  /// </summary>
  private HandleRef swigCPtr;

  public BRepPrimAPI_MakeBox(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrimAPI_MakeBox(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this builder to native calls; null becomes a zero handle rather than
  /// an exception.
  /// </summary>
  public static HandleRef getCPtr(BRepPrimAPI_MakeBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeBox() {
    Dispose();
  }

  /// <summary>
  /// The lock makes Dispose and the finalizer's call to it run one at a time, and the zeroed handle
  /// makes any later call a no-op.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The builder is created with no sizes; an Init overload sets them afterwards.
  /// </summary>
  public BRepPrimAPI_MakeBox() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeBox__SWIG_0(), true) {
    // The wrapper already exists and owns the native builder when this check throws.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeBox(double dx, double dy, double dz) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeBox__SWIG_1(dx, dy, dz), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeBox(OCC.gp.gp_Pnt P, double dx, double dy, double dz) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeBox__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P), dx, dy, dz), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeBox(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeBox__SWIG_3(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeBox(OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeBox__SWIG_4(OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init changes the existing native builder in place rather than creating a new one, so earlier
  /// shape wrappers are not updated by it.
  /// </summary>
  public void Init(double theDX, double theDY, double theDZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Init__SWIG_0(swigCPtr, theDX, theDY, theDZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt thePnt, double theDX, double theDY, double theDZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Init__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), theDX, theDY, theDZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both points are passed as handles; a null point becomes a zero handle on the native side.
  /// </summary>
  public void Init(OCC.gp.gp_Pnt thePnt1, OCC.gp.gp_Pnt thePnt2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Init__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt1), OCC.gp.gp_Pnt.getCPtr(thePnt2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Ax2 theAxes, double theDX, double theDY, double theDZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Init__SWIG_3(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theAxes), theDX, theDY, theDZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership is false and this builder is passed as parent, so disposing the returned wedge never
  /// deletes the native object it points into.
  /// </summary>
  public OCC.BRepPrim.BRepPrim_Wedge Wedge() {
    OCC.BRepPrim.BRepPrim_Wedge ret = new OCC.BRepPrim.BRepPrim_Wedge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Wedge(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base build so generic code holding a shape-builder reference runs the box's own
  /// native build; the progress range is passed by handle.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same native build, without a progress range.
  /// </summary>
  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shell Shell() {
    // Unlike Wedge(), the result is wrapped with ownership, so each call yields a separate wrapper
    // that frees its own native shape on Dispose.
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Shell(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Solid Solid() {
    // Each call creates a new owning wrapper; calling it twice gives two objects to dispose.
    OCC.TopoDS.TopoDS_Solid ret = new OCC.TopoDS.TopoDS_Solid(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_Solid(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six face accessors all follow this pattern: one native call, an owning TopoDS_Face
  /// wrapper, then the pending-exception check.
  /// </summary>
  public OCC.TopoDS.TopoDS_Face BottomFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_BottomFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face BackFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_BackFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face FrontFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_FrontFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face LeftFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_LeftFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face RightFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_RightFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face TopFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_TopFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
