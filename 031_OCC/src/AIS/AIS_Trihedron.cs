/*
 * Exposes a native trihedron display object to C#: each method forwards its arguments to a native
 * entry point through the interop class and returns the native result. Every call passes this
 * wrapper's stored native pointer, swigCPtr, as the target. Enum arguments are sent as int and
 * cast back on return. Objects returned by the native side are wrapped in new managed instances
 * that own their native memory. After each native call, a pending native error is checked for and
 * rethrown as a managed exception before any result is returned.
 */
namespace OCC.AIS {
  using System;
  
public class AIS_Trihedron : AIS_InteractiveObject {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing that native object.
  /// </summary>
  public AIS_Trihedron(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup of its own beyond what the base
  /// class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Forwards to the base class's checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Hides the base class's static of the same name, so calling it through this type asks the
  /// native side for this type's name instead.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_get_type_name();
    // The error check must come after the native call: an error raised there is only recorded, and
    // this line turns it into a managed exception so a bad result is never returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the native object from the placement's native handle pointer, then passes the new
  /// pointer with ownership set to true to the pointer constructor. The pending-error check runs
  /// only after that constructor has finished.
  /// </summary>
  public AIS_Trihedron(OCC.Geom.Geom_Axis2Placement theComponent) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Trihedron(OCC.Standard.Standard_Transient.getCPtr(theComponent)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Prs3d.Prs3d_DatumMode DatumDisplayMode() {
    // The native call returns an int, which is cast to the managed enum; an int outside the named
    // enum values would still be cast without error.
    OCC.Prs3d.Prs3d_DatumMode ret = (OCC.Prs3d.Prs3d_DatumMode)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_DatumDisplayMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDatumDisplayMode(OCC.Prs3d.Prs3d_DatumMode theMode) {
    // The enum is passed as its int value, so the managed and native enums must keep matching
    // numbers.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetDatumDisplayMode(swigCPtr, (int)theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Axis2Placement Component() {
    // The returned placement is wrapped with ownership true, so the caller's wrapper, not this
    // object, releases that native reference.
    OCC.Geom.Geom_Axis2Placement ret = new OCC.Geom.Geom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_Component(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetComponent(OCC.Geom.Geom_Axis2Placement theComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theComponent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnSize() {
    // Reports whether the object has its own size set, as opposed to relying on a value from
    // elsewhere.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_HasOwnSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Size() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSize(double theValue) {
    // Sends the value unchanged; this wrapper does no range check, so any limits on the size are
    // enforced only on the native side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetSize(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetSize() {
    // Clears the size set by SetSize, so HasOwnSize can report false again.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_UnsetSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasTextColor() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_HasTextColor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Quantity.Quantity_Color TextColor() {
    // Each call returns a new owning color wrapper; changing that wrapper does not change the
    // trihedron unless it is passed back through SetTextColor.
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_TextColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextColor(OCC.Quantity.Quantity_Color theColor) {
    // This overload takes no part and calls the first native overload; the overload below adds a
    // datum part to target a single element.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetTextColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextColor(OCC.Prs3d.Prs3d_DatumParts thePart, OCC.Quantity.Quantity_Color theColor) {
    // Sends the part as its int enum value together with the color's native pointer, so the color
    // applies only to the chosen part.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetTextColor__SWIG_1(swigCPtr, (int)thePart, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasArrowColor() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_HasArrowColor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Quantity.Quantity_Color ArrowColor() {
    // Each call returns a new owning color wrapper, the same as TextColor.
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_ArrowColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrowColor(OCC.Quantity.Quantity_Color theColor) {
    // Sets the arrow color with no datum part given; the two-argument overload below targets a
    // single part.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetArrowColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetArrowColor(OCC.Prs3d.Prs3d_DatumParts thePart, OCC.Quantity.Quantity_Color theColor) {
    // Uses the same part-and-color call shape as the part-specific SetTextColor above.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetArrowColor__SWIG_1(swigCPtr, (int)thePart, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Quantity.Quantity_Color DatumPartColor(OCC.Prs3d.Prs3d_DatumParts thePart) {
    // Reads the color for one part; each call returns a new owning wrapper.
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_DatumPartColor(swigCPtr, (int)thePart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDatumPartColor(OCC.Prs3d.Prs3d_DatumParts thePart, OCC.Quantity.Quantity_Color theColor) {
    // Sets the color for one part; the origin and axis setters below have no part argument and
    // call their own native functions.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetDatumPartColor(swigCPtr, (int)thePart, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOriginColor(OCC.Quantity.Quantity_Color theColor) {
    // Sets the origin color through a separate native function, with no datum part argument.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetOriginColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXAxisColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetXAxisColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYAxisColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetYAxisColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxisColor(OCC.Quantity.Quantity_Color theColor) {
    // Sets an axis color through its own native entry point, separate from the X-axis and Y-axis
    // setters above.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetAxisColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToDrawArrows() {
    // Reads the flag set by SetDrawArrows.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_ToDrawArrows(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawArrows(bool theToDraw) {
    // The managed bool is passed straight to the native setter.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetDrawArrows(swigCPtr, theToDraw);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int SelectionPriority(OCC.Prs3d.Prs3d_DatumParts thePart) {
    // Reads the selection priority stored for one part as an int.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SelectionPriority(swigCPtr, (int)thePart);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSelectionPriority(OCC.Prs3d.Prs3d_DatumParts thePart, int thePriority) {
    // Stores a priority for one part; the int is passed unchanged, with no range check in this
    // wrapper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetSelectionPriority(swigCPtr, (int)thePart, thePriority);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_ExtendedString Label(OCC.Prs3d.Prs3d_DatumParts thePart) {
    // Reads one part's label; the returned string wrapper owns its native copy.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_Label(swigCPtr, (int)thePart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLabel(OCC.Prs3d.Prs3d_DatumParts thePart, OCC.TCollection.TCollection_ExtendedString theName) {
    // Passes the string's native pointer for the given part.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_SetLabel(swigCPtr, (int)thePart, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new AIS_Trihedron DownCast(OCC.Standard.Standard_Transient T) {
    // Asks the native side to cast T's native pointer to this type, then wraps the result in a new
    // AIS_Trihedron that owns it. What is returned when T is not a trihedron depends on the native
    // side.
    AIS_Trihedron ret = new AIS_Trihedron(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns a new owning wrapper around the native type descriptor; like get_type_name, it hides
    // the base class's static.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Trihedron_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
