/*
 * Wraps a native point style, a transient entity that groups a name, a marker, a marker size and a
 * marker colour, and exposes it to managed code. Init sets all four at once, and each field also
 * has its own setter and getter pair. Marker and marker size are passed through the getCPtr of
 * their own wrapper types, while name and colour are passed as transient handle pointers. Every
 * getter wraps the returned native pointer in a new owning instance. Every call checks the
 * pending-exception flag afterwards and rethrows a recorded native error.
 */
namespace OCC {
namespace StepVisual {

public class StepVisual_PointStyle : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes over an existing native pointer; cMemoryOwn decides whether the base wrapper treats it
  /// as owned.
  /// </summary>
  public StepVisual_PointStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Creates an empty native style owned by this wrapper; its fields stay unset until Init or the
  /// setters are called.
  /// </summary>
  public StepVisual_PointStyle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PointStyle(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills all four fields in one native call; aMarker and aMarkerSize go through their own
  /// getCPtr, while aMarkerColour is passed as a Standard_Transient pointer.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepVisual.StepVisual_MarkerSelect aMarker, OCC.StepBasic.StepBasic_SizeSelect aMarkerSize, OCC.StepVisual.StepVisual_Colour aMarkerColour) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.StepVisual.StepVisual_MarkerSelect.getCPtr(aMarker), OCC.StepBasic.StepBasic_SizeSelect.getCPtr(aMarkerSize), OCC.Standard.Standard_Transient.getCPtr(aMarkerColour));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the name; marker, size and colour are untouched.
  /// </summary>
  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper each time; comparing two results by reference tells nothing about
  /// the underlying string.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The marker is passed by the pointer of its own wrapper type, not as a transient handle.
  /// </summary>
  public void SetMarker(OCC.StepVisual.StepVisual_MarkerSelect aMarker) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_SetMarker(swigCPtr, OCC.StepVisual.StepVisual_MarkerSelect.getCPtr(aMarker));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructs the wrapper before the pending-exception check, so if the native call failed, the
  /// thrown exception replaces the return and the wrapper is simply dropped.
  /// </summary>
  public OCC.StepVisual.StepVisual_MarkerSelect Marker() {
    OCC.StepVisual.StepVisual_MarkerSelect ret = new OCC.StepVisual.StepVisual_MarkerSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_Marker(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the marker, the size goes through the getCPtr of its own wrapper type.
  /// </summary>
  public void SetMarkerSize(OCC.StepBasic.StepBasic_SizeSelect aMarkerSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_SetMarkerSize(swigCPtr, OCC.StepBasic.StepBasic_SizeSelect.getCPtr(aMarkerSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native size value in a fresh owning instance on each call.
  /// </summary>
  public OCC.StepBasic.StepBasic_SizeSelect MarkerSize() {
    OCC.StepBasic.StepBasic_SizeSelect ret = new OCC.StepBasic.StepBasic_SizeSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_MarkerSize(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour is handed over as a Standard_Transient pointer, so any Colour subclass wrapper,
  /// such as a predefined colour, can be passed.
  /// </summary>
  public void SetMarkerColour(OCC.StepVisual.StepVisual_Colour aMarkerColour) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_SetMarkerColour(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMarkerColour));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a base Colour wrapper; use DownCast on a subclass to reach a more specific
  /// colour type.
  /// </summary>
  public OCC.StepVisual.StepVisual_Colour MarkerColour() {
    OCC.StepVisual.StepVisual_Colour ret = new OCC.StepVisual.StepVisual_Colour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_MarkerColour(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the inherited static so this class's native type name is returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native downcast result; the result is not checked on the
  /// managed side.
  /// </summary>
  public static new StepVisual_PointStyle DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PointStyle ret = new StepVisual_PointStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class, wrapped as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PointStyle_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
