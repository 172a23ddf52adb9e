/*
 * Exposes a native dimension display-settings object to C#. Each public method calls the matching
 * native entry point with the inherited swigCPtr handle and then rethrows any exception the native
 * layer left pending. Getters for line, text and arrow aspects and for the value format string
 * build a new owning wrapper around the returned pointer on every call. Setters forward only
 * native pointers: transient aspects go through Standard_Transient.getCPtr, while the colour and
 * the string go through their own getCPtr. Flags are read by Is… methods and written by Make…
 * methods, and enums cross the boundary as int. No state lives on the managed side beyond the
 * base-class handle.
 */
namespace OCC.Prs3d {
using System;

/// <summary>
/// Managed view of one native dimension aspect, whose handle and ownership live in
/// Prs3d_BasicAspect.
/// </summary>
public class Prs3d_DimensionAspect : Prs3d_BasicAspect {
  /// <summary>
  /// Adopts an existing pointer. The parameterless constructor and DownCast pass true, so the
  /// wrapper is flagged as owning.
  /// </summary>
  public Prs3d_DimensionAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup of its own at this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  			/// <summary>
  			/// Delegates to the base class check on transient inheritance, with no extra logic
  			/// here.
  			/// </summary>
  			private void ensureTransientInheritance() {
				checkTransientInheritance();
			}

  /// <summary>
  /// Static, so it needs neither an instance nor a handle.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_get_type_name();
    // Native errors cannot propagate as managed exceptions on their own, so they are parked as
    // pending and rethrown here; each later method repeats this check right after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the new pointer before this body runs, so a pending exception
  /// thrown here leaves an already owning wrapper behind.
  /// </summary>
  public Prs3d_DimensionAspect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_DimensionAspect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new wrapper on every call, so repeated calls give distinct C# objects and reference
  /// equality between them fails.
  /// </summary>
  public Prs3d_LineAspect LineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_LineAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards only the native pointer of the argument, and the managed wrapper is not retained
  /// here.
  /// </summary>
  public void SetLineAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetLineAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_TextAspect TextAspect() {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_TextAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextAspect(Prs3d_TextAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetTextAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter paired with MakeText3d below; the bool is read straight from the native call.
  /// </summary>
  public bool IsText3d() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_IsText3d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for the flag read by IsText3d, passing the bool unchanged.
  /// </summary>
  public void MakeText3d(bool isText3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_MakeText3d(swigCPtr, isText3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same Is…/Make… pairing as the 3D text flag, here for the shaded-text flag.
  /// </summary>
  public bool IsTextShaded() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_IsTextShaded(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MakeTextShaded(bool theIsTextShaded) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_MakeTextShaded(swigCPtr, theIsTextShaded);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same Is…/Make… pairing, for the 3D arrow flag.
  /// </summary>
  public bool IsArrows3d() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_IsArrows3d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MakeArrows3d(bool theIsArrows3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_MakeArrows3d(swigCPtr, theIsArrows3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same Is…/Make… pairing, for the flag that controls whether units are shown.
  /// </summary>
  public bool IsUnitsDisplayed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_IsUnitsDisplayed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MakeUnitsDisplayed(bool theIsDisplayed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_MakeUnitsDisplayed(swigCPtr, theIsDisplayed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the orientation as int. An int cast that is not a declared member is not rejected on the
  /// managed side.
  /// </summary>
  public void SetArrowOrientation(Prs3d_DimensionArrowOrientation theArrowOrient) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetArrowOrientation(swigCPtr, (int)theArrowOrient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the returned int back to the enum, which C# does without checking that the value is a
  /// declared member.
  /// </summary>
  public Prs3d_DimensionArrowOrientation ArrowOrientation() {
    Prs3d_DimensionArrowOrientation ret = (Prs3d_DimensionArrowOrientation)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_ArrowOrientation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertical and horizontal text positions are set through separate calls with separate enum
  /// types.
  /// </summary>
  public void SetTextVerticalPosition(Prs3d_DimensionTextVerticalPosition thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetTextVerticalPosition(swigCPtr, (int)thePosition);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_DimensionTextVerticalPosition TextVerticalPosition() {
    Prs3d_DimensionTextVerticalPosition ret = (Prs3d_DimensionTextVerticalPosition)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_TextVerticalPosition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set and read through the same int round trip as the vertical position.
  /// </summary>
  public void SetTextHorizontalPosition(Prs3d_DimensionTextHorizontalPosition thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetTextHorizontalPosition(swigCPtr, (int)thePosition);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_DimensionTextHorizontalPosition TextHorizontalPosition() {
    Prs3d_DimensionTextHorizontalPosition ret = (Prs3d_DimensionTextHorizontalPosition)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_TextHorizontalPosition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper on every call, like the other aspect getters.
  /// </summary>
  public Prs3d_ArrowAspect ArrowAspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_ArrowAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrowAspect(Prs3d_ArrowAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetArrowAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Quantity_Color is passed through its own getCPtr rather than Standard_Transient.getCPtr,
  /// because it is handled as a plain value wrapper and not as a transient handle.
  /// </summary>
  public void SetCommonColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetCommonColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the double through with no range or sign check on this side. ExtensionSize reads it
  /// back.
  /// </summary>
  public void SetExtensionSize(double theSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetExtensionSize(swigCPtr, theSize);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExtensionSize() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_ExtensionSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also passes the value through unchecked, and ArrowTailSize reads it back.
  /// </summary>
  public void SetArrowTailSize(double theSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetArrowTailSize(swigCPtr, theSize);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ArrowTailSize() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_ArrowTailSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer of the string wrapper is passed, so the caller keeps its own
  /// TCollection_AsciiString object.
  /// </summary>
  public void SetValueStringFormat(OCC.TCollection.TCollection_AsciiString theFormat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_SetValueStringFormat(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFormat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a new TCollection_AsciiString with ownership true on each call.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString ValueStringFormat() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_ValueStringFormat(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque pointer wrapper forwarded as is, together with the depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without depth, which calls its own native entry point instead of filling in a default
  /// here.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new. The native result is wrapped with ownership true, and no
  /// type check is made in C#.
  /// </summary>
  public static new Prs3d_DimensionAspect DownCast(OCC.Standard.Standard_Transient T) {
    Prs3d_DimensionAspect ret = new Prs3d_DimensionAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new Standard_Type wrapper around the native type descriptor, with ownership true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DimensionAspect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
