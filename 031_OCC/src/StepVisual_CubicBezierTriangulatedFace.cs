/*
 * Wraps a native tessellated face that adds a two-dimensional integer array of triangles to its
 * parent's values. Init fills both the inherited values and the triangles in one native call.
 * Ctriangles, SetCtriangles and NbCtriangles read, replace and count only that array. Every native
 * call is followed by the pending-exception check, and returned arrays are wrapped as owned.
 */
namespace OCC {
    namespace StepVisual {

public class StepVisual_CubicBezierTriangulatedFace : StepVisual_TessellatedFace {
  public StepVisual_CubicBezierTriangulatedFace(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  /// <summary>
  /// Allocates a new native face and owns it; its values arrive through Init or SetCtriangles.
  /// </summary>
  public StepVisual_CubicBezierTriangulatedFace() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CubicBezierTriangulatedFace(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameters whose names start with a parent type's name fill that parent's values.
  /// theTessellatedFace_Pnmax and the has-link flag go across by value, and the flag is sent
  /// separately from the link itself. The link is converted with StepVisual_FaceOrSurface.getCPtr,
  /// while every other object uses Standard_Transient.getCPtr.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theTessellatedFace_Coordinates, int theTessellatedFace_Pnmax, OCC.TColStd.TColStd_HArray2OfReal theTessellatedFace_Normals, bool theHasTessellatedFace_GeometricLink, StepVisual_FaceOrSurface theTessellatedFace_GeometricLink, OCC.TColStd.TColStd_HArray2OfInteger theCtriangles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theTessellatedFace_Coordinates), theTessellatedFace_Pnmax, OCC.Standard.Standard_Transient.getCPtr(theTessellatedFace_Normals), theHasTessellatedFace_GeometricLink, StepVisual_FaceOrSurface.getCPtr(theTessellatedFace_GeometricLink), OCC.Standard.Standard_Transient.getCPtr(theCtriangles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColStd.TColStd_HArray2OfInteger Ctriangles() {
    // Each call wraps the native array pointer in a new owned object, so the wrappers returned by
    // separate calls are distinct.
    OCC.TColStd.TColStd_HArray2OfInteger ret = new OCC.TColStd.TColStd_HArray2OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_Ctriangles(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCtriangles(OCC.TColStd.TColStd_HArray2OfInteger theCtriangles) {
    // Sends the new array's native pointer; NbCtriangles reads its count from the native object,
    // so it follows this change on the next call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_SetCtriangles(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtriangles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbCtriangles() {
    // Read from the native object each time and not cached here.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_NbCtriangles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepVisual_CubicBezierTriangulatedFace DownCast(OCC.Standard.Standard_Transient T) {
    // Gets this type back from a Standard_Transient reference by native down-cast and wraps the
    // result as owned.
    StepVisual_CubicBezierTriangulatedFace ret = new StepVisual_CubicBezierTriangulatedFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns this class's native type descriptor, hiding the parent's TypeOf.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTriangulatedFace_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

    }
}
