/*
 * Exposes a native datum display-settings object to C#, with each public method forwarding to a
 * matching native entry point in OCC.SWIG.OCCwrapCSharpPINVOKE and passing the inherited swigCPtr
 * handle of this wrapper. After the call, every such method checks SWIGPendingException and
 * rethrows whatever the native side queued. Sub-aspects for lines, shading, text, points and
 * arrows come back as freshly built wrappers around the returned pointer. Setters hand over only
 * the pointer taken from Standard_Transient.getCPtr. Enum arguments cross as int, and enum results
 * are cast back from int. The only managed state is the handle held by the base class.
 */
namespace OCC.Prs3d {
using System;

/// <summary>
/// Managed view of one native datum aspect, reached through the handle and ownership flag kept by
/// Prs3d_BasicAspect.
/// </summary>
public class Prs3d_DatumAspect : Prs3d_BasicAspect {
  /// <summary>
  /// Adopts an existing native pointer. The parameterless constructor and DownCast both call it
  /// with true as the ownership flag.
  /// </summary>
  public Prs3d_DatumAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
  /// Static, so it needs no instance and no handle, only the native call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_get_type_name();
    // Native code cannot raise a managed exception directly, so a failure is recorded as pending
    // and rethrown here before the value is used; the same check follows every native call in this
    // class.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructor chain runs first, so by the time this check can throw, the wrapper already
  /// holds the newly allocated pointer with ownership set.
  /// </summary>
  public Prs3d_DatumAspect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_DatumAspect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The part enum is passed as its int value. A new wrapper is built on every call, so two calls
  /// for the same part return different C# objects even if they wrap the same native aspect, and
  /// reference equality between them fails.
  /// </summary>
  public Prs3d_LineAspect LineAspect(Prs3d_DatumParts thePart) {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_LineAspect(swigCPtr, (int)thePart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same per-part pattern as LineAspect, including a fresh wrapper with ownership true
  /// on each call.
  /// </summary>
  public Prs3d_ShadingAspect ShadingAspect(Prs3d_DatumParts thePart) {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ShadingAspect(swigCPtr, (int)thePart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-part overload, which uses a different native entry point from the parameterless TextAspect
  /// further down.
  /// </summary>
  public Prs3d_TextAspect TextAspect(Prs3d_DatumParts thePart) {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_TextAspect__SWIG_0(swigCPtr, (int)thePart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of the argument is forwarded, and the C# wrapper object is not stored
  /// anywhere in this class.
  /// </summary>
  public void SetTextAspect(Prs3d_TextAspect theTextAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetTextAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTextAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no part argument, unlike the line, shading and text getters.
  /// </summary>
  public Prs3d_PointAspect PointAspect() {
    Prs3d_PointAspect ret = new Prs3d_PointAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_PointAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPointAspect(Prs3d_PointAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetPointAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_ArrowAspect ArrowAspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ArrowAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrowAspect(Prs3d_ArrowAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetArrowAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag for one part, converted from the part's int value.
  /// </summary>
  public bool DrawDatumPart(Prs3d_DatumParts thePart) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DrawDatumPart(swigCPtr, (int)thePart);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with DatumAxes. The value travels as int both ways, so casting an int that is not a
  /// declared member to Prs3d_DatumAxes gives a value that round-trips unchanged rather than
  /// failing.
  /// </summary>
  public void SetDrawDatumAxes(Prs3d_DatumAxes theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetDrawDatumAxes(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_DatumAxes DatumAxes() {
    Prs3d_DatumAxes ret = (Prs3d_DatumAxes)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DatumAxes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one numeric setting chosen by the attribute enum, so a single getter covers every
  /// Prs3d_DatumAttribute member.
  /// </summary>
  public double Attribute(Prs3d_DatumAttribute theType) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_Attribute(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as int together with the raw double. No range check is made on the managed
  /// side.
  /// </summary>
  public void SetAttribute(Prs3d_DatumAttribute theType, double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetAttribute(swigCPtr, (int)theType, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the length of one part, whereas SetAxisLength below writes three lengths in one call.
  /// </summary>
  public double AxisLength(Prs3d_DatumParts thePart) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_AxisLength(swigCPtr, (int)thePart);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes all three lengths in a single native call, and none of them is validated here.
  /// </summary>
  public void SetAxisLength(double theL1, double theL2, double theL3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetAxisLength(swigCPtr, theL1, theL2, theL3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToDrawLabels() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ToDrawLabels(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetDrawLabels and SetToDrawLabels call two separate native entry points, which are not merged
  /// on this side.
  /// </summary>
  public void SetDrawLabels(bool theToDraw) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetDrawLabels(swigCPtr, theToDraw);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetToDrawLabels(bool theToDraw) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetToDrawLabels(swigCPtr, theToDraw);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToDrawArrows() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ToDrawArrows(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawArrows(bool theToDraw) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetDrawArrows(swigCPtr, theToDraw);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the other object's native pointer, so what is copied depends entirely on the native
  /// implementation.
  /// </summary>
  public void CopyAspectsFrom(Prs3d_DatumAspect theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_CopyAspectsFrom(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is an opaque pointer wrapper that is passed straight through, together with the
  /// depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without depth, which maps to its own native entry point rather than supplying a
  /// default here.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static mapping from one part value to another, done natively on the int value and cast back to
  /// the enum.
  /// </summary>
  public static Prs3d_DatumParts ArrowPartForAxis(Prs3d_DatumParts thePart) {
    Prs3d_DatumParts ret = (Prs3d_DatumParts)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ArrowPartForAxis((int)thePart);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload, which uses a separate native entry point from the per-part TextAspect.
  /// </summary>
  public Prs3d_TextAspect TextAspect() {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_TextAspect__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new, so the overload chosen depends on the class name used at the
  /// call site. The native result is wrapped with ownership true, with no managed-side type test.
  /// </summary>
  public static new Prs3d_DatumAspect DownCast(OCC.Standard.Standard_Transient T) {
    Prs3d_DatumAspect ret = new Prs3d_DatumAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native type descriptor in a new Standard_Type wrapper with ownership true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
