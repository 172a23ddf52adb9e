/*
 * Wraps a native tessellated surface set that carries a name, a coordinate list, an integer pnmax
 * and a two-dimensional array of real normals. The values can be given together through Init or
 * one at a time through the setters. Each getter reads the current native value again, so a getter
 * called after a setter sees the new value. Every call forwards the native pointer of this object
 * and of any handle arguments, then rethrows any native exception the call left pending.
 */
namespace OCC.StepVisual {

public class StepVisual_TessellatedSurfaceSet : StepVisual_TessellatedItem {
  public StepVisual_TessellatedSurfaceSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepVisual_TessellatedSurfaceSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedSurfaceSet(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// The name, coordinates and normals are passed as native pointers taken through the transient
  /// base class, and pnmax as a plain int, so all four values reach the native object in one call.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theCoordinates, int thePnmax, OCC.TColStd.TColStd_HArray2OfReal theNormals) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theCoordinates), thePnmax, OCC.Standard.Standard_Transient.getCPtr(theNormals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new wrapper that owns the pointer the native getter returns, so two calls give two
  /// separate managed objects.
  /// </summary>
  public StepVisual_CoordinatesList Coordinates() {
    StepVisual_CoordinatesList ret = new StepVisual_CoordinatesList(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_Coordinates(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCoordinates(StepVisual_CoordinatesList theCoordinates) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_SetCoordinates(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCoordinates));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Pnmax() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_Pnmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int goes to the native object unchanged, and no range check is made on the managed side.
  /// </summary>
  public void SetPnmax(int thePnmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_SetPnmax(swigCPtr, thePnmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Coordinates, this wraps the returned pointer in a new owning two-dimensional real array
  /// object on every call.
  /// </summary>
  public OCC.TColStd.TColStd_HArray2OfReal Normals() {
    OCC.TColStd.TColStd_HArray2OfReal ret = new OCC.TColStd.TColStd_HArray2OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_Normals(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormals(OCC.TColStd.TColStd_HArray2OfReal theNormals) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_SetNormals(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNormals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is asked of the native object directly, so no array wrapper is created just to learn
  /// how many normals there are.
  /// </summary>
  public int NbNormals() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_NbNormals(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped with ownership set to true, the same as the other getters of this
  /// class.
  /// </summary>
  public static StepVisual_TessellatedSurfaceSet DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedSurfaceSet ret = new StepVisual_TessellatedSurfaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSurfaceSet_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
