/*
 * Holds a named point whose coordinates live in the native object reached through swigCPtr; this
 * class declares no fields of its own. Init, Init2D and Init3D each set the name and coordinates
 * in a single native call. SetCoordinates replaces only the coordinates, and Coordinates,
 * CoordinatesValue and NbCoordinates read them back. After every native call, the
 * pending-exception check turns an error raised on the native side into a managed exception.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_CartesianPoint : StepGeom_Point {
  public StepGeom_CartesianPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_CartesianPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianPoint(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointers of aName and aCoordinates cross into native code, and both are taken
  /// through Standard_Transient.getCPtr.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, TColStd.TColStd_HArray1OfReal aCoordinates) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aCoordinates));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the coordinates as plain doubles, so the caller does not have to build a
  /// TColStd_HArray1OfReal for a point with two values.
  /// </summary>
  public void Init2D(TCollection.TCollection_HAsciiString aName, double X, double Y) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init2D(swigCPtr, Standard.Standard_Transient.getCPtr(aName), X, Y);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like Init2D with a third double, still in one native call.
  /// </summary>
  public void Init3D(TCollection.TCollection_HAsciiString aName, double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init3D(swigCPtr, Standard.Standard_Transient.getCPtr(aName), X, Y, Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoordinates(TColStd.TColStd_HArray1OfReal aCoordinates) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_SetCoordinates(swigCPtr, Standard.Standard_Transient.getCPtr(aCoordinates));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd.TColStd_HArray1OfReal Coordinates() {
    // Each call wraps the returned native array in a new managed TColStd_HArray1OfReal that owns
    // its pointer, so two calls yield two distinct managed wrappers.
    TColStd.TColStd_HArray1OfReal ret = new TColStd.TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Coordinates(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed to the native side unchanged, and this method does no bounds check against
  /// NbCoordinates.
  /// </summary>
  public double CoordinatesValue(int num) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_CoordinatesValue(swigCPtr, num);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbCoordinates() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_NbCoordinates(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StepGeom_CartesianPoint DownCast(Standard.Standard_Transient T) {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
