/*
 * Exposes static shape operations to managed code by forwarding each one to a native entry point
 * through OCC.SWIG.OCCwrapCSharpPINVOKE and wrapping the returned pointer in a new TopoDS_Shape
 * marked as owning it. Each wrapper passes its arguments as raw handles taken with the types'
 * getCPtr helpers. After the call it checks SWIGPendingException and throws the retrieved
 * exception instead of returning. The class also wraps a native instance of its own through
 * swigCPtr, and swigCMemOwn decides whether Dispose, called directly or from the finalizer,
 * deletes that instance.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.ShapeCustom {

public class ShapeCustom : IDisposable {
  /// <summary>
  /// Handle to the native instance; the HandleRef ties it to this wrapper, and Dispose resets it to
  /// a zero pointer, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps a reference to the owner of a borrowed native pointer, so the owner cannot be collected
  /// while this wrapper still holds that pointer.
  /// </summary>
  protected object swigParent;

  public ShapeCustom(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a non-owning wrapper; an owning wrapper keeps no parent reference.
  /// </summary>
  public ShapeCustom(IntPtr cPtr, bool cMemoryOwn, object Parent) {
	swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
	if(!cMemoryOwn) { swigParent = Parent; }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null to the interop layer without a
  /// null check of their own.
  /// </summary>
  public static HandleRef getCPtr(ShapeCustom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes to Dispose, so an owning wrapper that was never disposed still deletes its native
  /// object when collected.
  /// </summary>
  ~ShapeCustom() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls; after the first, the handle is zero and later
  /// calls only repeat SuppressFinalize. A non-owning wrapper just drops its handle without
  /// deleting anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Applies M to S and returns the result as a new owning TopoDS_Shape. context and MD are
  /// declared ref, but the body never reassigns them; only their native handles are handed over. M
  /// and aReShape are converted through Standard_Transient.getCPtr, the base type's helper.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Shape ApplyModifier(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_Modification M, ref OCC.TopTools.TopTools_DataMapOfShapeShape context, ref OCC.BRepTools.BRepTools_Modifier MD, OCC.Message.Message_ProgressRange theProgress, OCC.ShapeBuild.ShapeBuild_ReShape aReShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyModifier__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(M), OCC.TopTools.TopTools_DataMapOfShapeShape.getCPtr(context), OCC.BRepTools.BRepTools_Modifier.getCPtr(MD), OCC.Message.Message_ProgressRange.getCPtr(theProgress), OCC.Standard.Standard_Transient.getCPtr(aReShape)), true);
    // Throws any exception flagged by the interop layer during the call; ret has already been
    // created by this point.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the fuller overload minus aReShape; a separate native entry point receives the shorter
  /// argument list.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Shape ApplyModifier(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_Modification M, ref OCC.TopTools.TopTools_DataMapOfShapeShape context, ref OCC.BRepTools.BRepTools_Modifier MD, OCC.Message.Message_ProgressRange theProgress) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyModifier__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(M), OCC.TopTools.TopTools_DataMapOfShapeShape.getCPtr(context), OCC.BRepTools.BRepTools_Modifier.getCPtr(MD), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the progress range and aReShape and uses a third entry point.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Shape ApplyModifier(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_Modification M, ref OCC.TopTools.TopTools_DataMapOfShapeShape context, ref OCC.BRepTools.BRepTools_Modifier MD) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyModifier__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(M), OCC.TopTools.TopTools_DataMapOfShapeShape.getCPtr(context), OCC.BRepTools.BRepTools_Modifier.getCPtr(MD)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TopoDS.TopoDS_Shape DirectFaces(OCC.TopoDS.TopoDS_Shape S) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectFaces(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TopoDS.TopoDS_Shape ScaleShape(OCC.TopoDS.TopoDS_Shape S, double scale) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ScaleShape(OCC.TopoDS.TopoDS_Shape.getCPtr(S), scale), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two GeomAbs_Shape values are cast to int for marshalling; aParameters is passed as a
  /// handle through Standard_Transient.getCPtr.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Shape ApplyBSplineRestriction(OCC.TopoDS.TopoDS_Shape S, double Tol3d, double Tol2d, int MaxDegree, int MaxNbSegment, OCC.GeomAbs.GeomAbs_Shape Continuity3d, OCC.GeomAbs.GeomAbs_Shape Continuity2d, bool Degree, bool Rational, ShapeCustom_RestrictionParameters aParameters) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyBSplineRestriction(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tol3d, Tol2d, MaxDegree, MaxNbSegment, (int)Continuity3d, (int)Continuity2d, Degree, Rational, OCC.Standard.Standard_Transient.getCPtr(aParameters)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TopoDS.TopoDS_Shape ApplyConvertToRevolution(OCC.TopoDS.TopoDS_Shape S) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyConvertToRevolution(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TopoDS.TopoDS_Shape ApplySweptToElementary(OCC.TopoDS.TopoDS_Shape S) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplySweptToElementary(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TopoDS.TopoDS_Shape ApplyConvertToBSpline(OCC.TopoDS.TopoDS_Shape S, bool extrMode, bool revolMode, bool offsetMode, bool planeMode) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyConvertToBSpline__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), extrMode, revolMode, offsetMode, planeMode), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits planeMode and calls a different entry point, so no planeMode value is sent at all.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Shape ApplyConvertToBSpline(OCC.TopoDS.TopoDS_Shape S, bool extrMode, bool revolMode, bool offsetMode) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyConvertToBSpline__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), extrMode, revolMode, offsetMode), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native instance is created and wrapped as owned by the chained constructor, so the
  /// pending-exception check runs only after that wrapping is done.
  /// </summary>
  public ShapeCustom() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
