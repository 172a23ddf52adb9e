/*
 * Wraps a native reshaping object whose methods take and return shapes. Replace and Remove pass
 * shapes to it, while IsRecorded, Value, Status, Apply and IsNewShape query it. Creation and
 * release of the native object are handled by the Standard_Transient base, which receives the
 * pointer and ownership flag. Each method forwards native pointers and rethrows any exception the
 * native side left pending. get_type_name, TypeOf and DownCast are static and need no instance.
 */
namespace OCC.BRepTools {
using System;

public class BRepTools_ReShape : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Pointer and ownership flag go straight to the base, which decides whether the native object is
  /// released.
  /// </summary>
  public BRepTools_ReShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty: this class declares no fields of its own, so there is nothing to release beyond
  /// what the base handles.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native object and passes true, so this wrapper owns it.
  /// </summary>
  public BRepTools_ReShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_ReShape(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Remove(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Remove(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both shapes are passed as native pointers. A null newshape becomes a zero pointer through
  /// getCPtr rather than failing in managed code.
  /// </summary>
  public virtual void Replace(OCC.TopoDS.TopoDS_Shape shape, OCC.TopoDS.TopoDS_Shape newshape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Replace(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.TopoDS.TopoDS_Shape.getCPtr(newshape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsRecorded(OCC.TopoDS.TopoDS_Shape shape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_IsRecorded(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped in a new owning TopoDS_Shape on every call, so repeated calls do not
  /// share a wrapper.
  /// </summary>
  public virtual OCC.TopoDS.TopoDS_Shape Value(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Value(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// newsh is passed as the native pointer of the object it currently refers to, so any output
  /// lands in that object. The ref variable itself is never reassigned, and last is forwarded
  /// unchanged.
  /// </summary>
  public virtual int Status(OCC.TopoDS.TopoDS_Shape shape, ref OCC.TopoDS.TopoDS_Shape newsh, bool last) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Status__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.TopoDS.TopoDS_Shape.getCPtr(newsh), last);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above, but without last, through a separate native entry point.
  /// </summary>
  public virtual int Status(OCC.TopoDS.TopoDS_Shape shape, ref OCC.TopoDS.TopoDS_Shape newsh) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Status__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.TopoDS.TopoDS_Shape.getCPtr(newsh));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theUntil is cast to its integer value for the native signature, so the enum's numeric values
  /// must match what the native side expects.
  /// </summary>
  public virtual OCC.TopoDS.TopoDS_Shape Apply(OCC.TopoDS.TopoDS_Shape theShape, OCC.TopAbs.TopAbs_ShapeEnum theUntil) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Apply__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)theUntil), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a limit; it calls its own native entry point.
  /// </summary>
  public virtual OCC.TopoDS.TopoDS_Shape Apply(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_Apply__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ModeConsiderLocation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_ModeConsiderLocation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning vertex wrapper, and theTol is passed through unchanged.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex CopyVertex(OCC.TopoDS.TopoDS_Vertex theV, double theTol) {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_CopyVertex__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theV), theTol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Vertex CopyVertex(OCC.TopoDS.TopoDS_Vertex theV) {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_CopyVertex__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a target position: theNewPos is passed by native pointer alongside the tolerance.
  /// </summary>
  public OCC.TopoDS.TopoDS_Vertex CopyVertex(OCC.TopoDS.TopoDS_Vertex theV, OCC.gp.gp_Pnt theNewPos, double aTol) {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_CopyVertex__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theV), OCC.gp.gp_Pnt.getCPtr(theNewPos), aTol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNewShape(OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_IsNewShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper around whatever pointer the native cast returns, so a
  /// failed cast is not reported as a C# null by this method.
  /// </summary>
  public static BRepTools_ReShape DownCast(OCC.Standard.Standard_Transient T) {
    BRepTools_ReShape ret = new BRepTools_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new owning Standard_Type on each call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReShape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
