/*
 * Exposes a native color-scale presentation object to C#. Most members forward their arguments to
 * a matching function in OCCwrapCSharpPINVOKE, passing swigCPtr for instance members and a getCPtr
 * pointer for each wrapped argument. Right after each native call, the member checks
 * SWIGPendingException.Pending and throws the stored exception, so a native error surfaces before
 * any result reaches the caller. Doubles, ints and bools cross unchanged, enums cross as int, and
 * strings, colors and sequences cross as native pointers. Returned native objects come back in one
 * of two forms: owned wrappers (ownership flag true) that the caller disposes, or wrappers that do
 * not own their storage (flag false plus a reference to this).
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.AIS {

/// <summary>
/// Colored scale
/// </summary>
public class AIS_ColorScale : AIS_InteractiveObject {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether disposing this
  /// wrapper also releases the native object. The parameterless constructor and DownCast both come
  /// through here with true.
  /// </summary>
  public AIS_ColorScale(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The body is empty, so this class adds no disposal work of its own beyond what the base class
  /// does.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Delegates to the inherited checkTransientInheritance and does nothing else.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so no scale instance is needed. The native side produces the string, and the pending
  /// check runs before it is returned.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_get_type_name();
    // A native error is held in SWIGPendingException rather than thrown here directly. Checking
    // Pending immediately and throwing Retrieve() raises it before ret is returned. Every member
    // below repeats this check straight after its native call, and skipping it would let a failed
    // call's value through as if it were valid.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Static lookup that needs no scale instance. The value, the range bounds, the color count and
  /// the two HLS bound vectors are passed straight through, and the bool result comes back
  /// unchanged. Only theColor's native pointer is sent and theColor is never assigned here, so the
  /// caller's reference keeps pointing at the same object, which receives whatever the native call
  /// writes.
  /// </summary>
  public static bool FindColor(double theValue, double theMin, double theMax, int theColorsCount, OCC.Graphic3d.Graphic3d_Vec3d theColorHlsMin, OCC.Graphic3d.Graphic3d_Vec3d theColorHlsMax, ref OCC.Quantity.Quantity_Color theColor) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_FindColor__SWIG_0(theValue, theMin, theMax, theColorsCount, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theColorHlsMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theColorHlsMax), OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Same static lookup as above without the two HLS bound vectors, mapped to the native overload
  /// _SWIG_1. theColor is filled in place through its native pointer in the same way.
  /// </summary>
  public static bool FindColor(double theValue, double theMin, double theMax, int theColorsCount, ref OCC.Quantity.Quantity_Color theColor) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_FindColor__SWIG_1(theValue, theMin, theMax, theColorsCount, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Static: the hue goes to the native function unchanged, and its result is returned with no
  /// managed-side adjustment.
  /// </summary>
  public static double hueToValidRange(double theHue) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_hueToValidRange(theHue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Allocates a new native color scale and chains to the pointer constructor with ownership true,
  /// so this wrapper is responsible for releasing it. The pending check runs after that chain
  /// completes, so a failed native construction throws from here.
  /// </summary>
  public AIS_ColorScale() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ColorScale(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance form of the lookup. Only swigCPtr and the value are sent, so any range or color set
  /// the native side uses comes from this scale rather than from arguments. theColor is filled
  /// through its native pointer, as in the static overloads.
  /// </summary>
  public bool FindColor(double theValue, ref OCC.Quantity.Quantity_Color theColor) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_FindColor__SWIG_2(swigCPtr, theValue, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Reads one bound. GetRange below returns both bounds from a single native call.
  /// </summary>
  public double GetMin() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetMin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Changes only the lower bound. SetRange sets both bounds in one call.
  /// </summary>
  public void SetMin(double theMin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetMin(swigCPtr, theMin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetMax() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetMax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetMax(double theMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetMax(swigCPtr, theMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes both bounds into the ref doubles, which are marshalled directly. Read
  /// theMin and theMax only after the call returns.
  /// </summary>
  public void GetRange(ref double theMin, ref double theMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetRange(swigCPtr, ref theMin, ref theMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both bounds in one native call, and both values pass through unchanged.
  /// </summary>
  public void SetRange(double theMin, double theMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetRange(swigCPtr, theMin, theMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a single hue bound. HueRange below returns both through ref parameters.
  /// </summary>
  public double HueMin() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_HueMin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public double HueMax() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_HueMax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Same output pattern as GetRange: the native call writes the two angles into the ref doubles.
  /// </summary>
  public void HueRange(ref double theMinAngle, ref double theMaxAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_HueRange(swigCPtr, ref theMinAngle, ref theMaxAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angles are forwarded unchanged, with no managed-side normalization. hueToValidRange is a
  /// separate static call if one is wanted.
  /// </summary>
  public void SetHueRange(double theMinAngle, double theMaxAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetHueRange(swigCPtr, theMinAngle, theMaxAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The outputs are Quantity_Color objects, unlike the doubles in HueRange. Only their native
  /// pointers are passed, and the native call writes into those objects. The ref variables
  /// themselves are never reassigned here.
  /// </summary>
  public void ColorRange(ref OCC.Quantity.Quantity_Color theMinColor, ref OCC.Quantity.Quantity_Color theMaxColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_ColorRange(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theMinColor), OCC.Quantity.Quantity_Color.getCPtr(theMaxColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the two colors as native pointers, and the pending check follows the call as elsewhere.
  /// </summary>
  public void SetColorRange(OCC.Quantity.Quantity_Color theMinColor, OCC.Quantity.Quantity_Color theMaxColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetColorRange(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theMinColor), OCC.Quantity.Quantity_Color.getCPtr(theMaxColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast straight to the enum. C# does not validate such casts, so a value
  /// outside the declared members comes back as an unnamed enum value rather than an error.
  /// </summary>
  public OCC.Aspect.Aspect_TypeOfColorScaleData GetLabelType() {
    OCC.Aspect.Aspect_TypeOfColorScaleData ret = (OCC.Aspect.Aspect_TypeOfColorScaleData)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetLabelType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int. The color-type and position setters below use the same
  /// conversion.
  /// </summary>
  public void SetLabelType(OCC.Aspect.Aspect_TypeOfColorScaleData theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetLabelType(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same int-to-enum cast as GetLabelType, with no managed check of the value.
  /// </summary>
  public OCC.Aspect.Aspect_TypeOfColorScaleData GetColorType() {
    OCC.Aspect.Aspect_TypeOfColorScaleData ret = (OCC.Aspect.Aspect_TypeOfColorScaleData)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetColorType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetColorType(OCC.Aspect.Aspect_TypeOfColorScaleData theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetColorType(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native interval count as an int, unchanged.
  /// </summary>
  public int GetNumberOfIntervals() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetNumberOfIntervals(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// theNum is forwarded with no managed validation, so zero or negative values are left for the
  /// native side to handle.
  /// </summary>
  public void SetNumberOfIntervals(int theNum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetNumberOfIntervals(swigCPtr, theNum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true. The TCollection_ExtendedString is released by
  /// its own wrapper, and its lifetime is not tied to this scale.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString GetTitle() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetTitle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetTitle(OCC.TCollection.TCollection_ExtendedString theTitle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetTitle(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theTitle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Format below calls a different native entry point, but both return an owned
  /// TCollection_AsciiString in the same way.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString GetFormat() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetFormat(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Format() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_Format(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Only the string's native pointer crosses, and the managed object is left as it was.
  /// </summary>
  public void SetFormat(OCC.TCollection.TCollection_AsciiString theFormat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetFormat(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFormat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex is forwarded with no managed bounds check. The result is an owned wrapper, as in
  /// GetTitle.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString GetLabel(int theIndex) {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetLabel(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Returns an owned Quantity_Color wrapper for the given interval, and the index is passed
  /// unchanged.
  /// </summary>
  public OCC.Quantity.Quantity_Color GetIntervalColor(int theIndex) {
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetIntervalColor(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Takes the color before the index, the same order as SetLabel. Only the color's native pointer
  /// is sent.
  /// </summary>
  public void SetIntervalColor(OCC.Quantity.Quantity_Color theColor, int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetIntervalColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor), theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's existing sequence through its native pointer, and theLabels is never
  /// reassigned. Labels below instead returns a wrapper over the scale's own data.
  /// </summary>
  public void GetLabels(ref OCC.TColStd.TColStd_SequenceOfExtendedString theLabels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetLabels(swigCPtr, OCC.TColStd.TColStd_SequenceOfExtendedString.getCPtr(theLabels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped with ownership false and this as parent. The returned sequence
  /// does not free its storage and refers to data held by this scale, so it should not outlive this
  /// scale's native object.
  /// </summary>
  public OCC.TColStd.TColStd_SequenceOfExtendedString Labels() {
    OCC.TColStd.TColStd_SequenceOfExtendedString ret = new OCC.TColStd.TColStd_SequenceOfExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_Labels(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Hands over the sequence by native pointer, and the managed wrapper keeps its own ownership.
  /// </summary>
  public void SetLabels(OCC.TColStd.TColStd_SequenceOfExtendedString theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetLabels(swigCPtr, OCC.TColStd.TColStd_SequenceOfExtendedString.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload _SWIG_0 fills the caller's sequence in place, in the same way as GetLabels.
  /// </summary>
  public void GetColors(ref OCC.Aspect.Aspect_SequenceOfColor theColors) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetColors__SWIG_0(swigCPtr, OCC.Aspect.Aspect_SequenceOfColor.getCPtr(theColors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload _SWIG_1 returns a non-owning wrapper with this as parent, like Labels, so it is valid
  /// only while this scale's native object lives.
  /// </summary>
  public OCC.Aspect.Aspect_SequenceOfColor GetColors() {
    OCC.Aspect.Aspect_SequenceOfColor ret = new OCC.Aspect.Aspect_SequenceOfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetColors__SWIG_1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Sends the sequence's native pointer. A sequence from MakeUniformColors can be passed here.
  /// </summary>
  public void SetColors(OCC.Aspect.Aspect_SequenceOfColor theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetColors(swigCPtr, OCC.Aspect.Aspect_SequenceOfColor.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same lightness and hue arguments as MakeUniformColors but no count, and returns
  /// nothing. It acts on this scale through swigCPtr, with all three doubles passed unchanged.
  /// </summary>
  public void SetUniformColors(double theLightness, double theHueFrom, double theHueTo) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetUniformColors(swigCPtr, theLightness, theHueFrom, theHueTo);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: the returned Aspect_SequenceOfColor is wrapped with ownership true, so unlike
  /// GetColors() it is an independent object the caller must dispose.
  /// </summary>
  public static OCC.Aspect.Aspect_SequenceOfColor MakeUniformColors(int theNbColors, double theLightness, double theHueFrom, double theHueTo) {
    OCC.Aspect.Aspect_SequenceOfColor ret = new OCC.Aspect.Aspect_SequenceOfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_MakeUniformColors(theNbColors, theLightness, theHueFrom, theHueTo), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Same unchecked int-to-enum cast as the type getters above.
  /// </summary>
  public OCC.Aspect.Aspect_TypeOfColorScalePosition GetLabelPosition() {
    OCC.Aspect.Aspect_TypeOfColorScalePosition ret = (OCC.Aspect.Aspect_TypeOfColorScalePosition)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetLabelPosition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetLabelPosition(OCC.Aspect.Aspect_TypeOfColorScalePosition thePos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetLabelPosition(swigCPtr, (int)thePos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Title position uses the same enum type as the label position, read through its own native
  /// entry point.
  /// </summary>
  public OCC.Aspect.Aspect_TypeOfColorScalePosition GetTitlePosition() {
    OCC.Aspect.Aspect_TypeOfColorScalePosition ret = (OCC.Aspect.Aspect_TypeOfColorScalePosition)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetTitlePosition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetTitlePosition(OCC.Aspect.Aspect_TypeOfColorScalePosition thePos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetTitlePosition(swigCPtr, (int)thePos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the following boolean accessors each pass a bool straight through, in pairs of a
  /// getter and a setter with no managed state.
  /// </summary>
  public bool IsReversed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_IsReversed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetReversed(bool theReverse) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetReversed(swigCPtr, theReverse);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native flag directly. Nothing is cached on the managed side, so each call crosses
  /// the boundary.
  /// </summary>
  public bool IsSmoothTransition() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_IsSmoothTransition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetSmoothTransition(bool theIsSmooth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetSmoothTransition(swigCPtr, theIsSmooth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLabelAtBorder() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_IsLabelAtBorder(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetLabelAtBorder(bool theOn) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetLabelAtBorder(swigCPtr, theOn);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLogarithmic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_IsLogarithmic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// The parameter name differs from the other setters, but the bool crosses unchanged in the same
  /// way.
  /// </summary>
  public void SetLogarithmic(bool isLogarithmic) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetLogarithmic(swigCPtr, isLogarithmic);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index-based counterpart of GetLabel, taking the label before the index. The label crosses as a
  /// native pointer.
  /// </summary>
  public void SetLabel(OCC.TCollection.TCollection_ExtendedString theLabel, int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetLabel(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theLabel), theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes breadth and height into the ref ints. SetSize writes both values, while
  /// the single-value setters below change one at a time.
  /// </summary>
  public void GetSize(ref int theBreadth, ref int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetSize(swigCPtr, ref theBreadth, ref theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSize(int theBreadth, int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetSize(swigCPtr, theBreadth, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads only the breadth that GetSize also reports.
  /// </summary>
  public int GetBreadth() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetBreadth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetBreadth(int theBreadth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetBreadth(swigCPtr, theBreadth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetHeight() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetHeight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetHeight(int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetHeight(swigCPtr, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Coordinates come back as doubles through ref parameters, while SetPosition and the per-axis
  /// accessors use int. Each value crosses in the type its native entry point declares.
  /// </summary>
  public void GetPosition(ref double theX, ref double theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetPosition(swigCPtr, ref theX, ref theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(int theX, int theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetPosition(swigCPtr, theX, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-axis read returning int, separate from the double pair that GetPosition yields.
  /// </summary>
  public int GetXPosition() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetXPosition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetXPosition(int theX) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetXPosition(swigCPtr, theX);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetYPosition() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetYPosition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetYPosition(int theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetYPosition(swigCPtr, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the scale's stored text height setting. TextHeight below instead takes a string argument
  /// and returns a value for that text.
  /// </summary>
  public int GetTextHeight() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_GetTextHeight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public void SetTextHeight(int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_SetTextHeight(swigCPtr, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the string's native pointer is sent, and the int result comes back unchanged.
  /// </summary>
  public int TextWidth(OCC.TCollection.TCollection_ExtendedString theText) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_TextWidth(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theText));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  public int TextHeight(OCC.TCollection.TCollection_ExtendedString theText) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_TextHeight(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theText));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Takes an explicit height together with the text. The native call writes width, ascent and
  /// descent into the three ref ints, which act purely as outputs here.
  /// </summary>
  public void TextSize(OCC.TCollection.TCollection_ExtendedString theText, int theHeight, ref int theWidth, ref int theAscent, ref int theDescent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_TextSize(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theText), theHeight, ref theWidth, ref theAscent, ref theDescent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, but this body always calls the native Compute for this class directly.
  /// thePrsMgr and thePresentation cross through Standard_Transient.getCPtr, and theMode passes
  /// unchanged.
  /// </summary>
  public virtual void Compute(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, OCC.Graphic3d.Graphic3d_Structure thePresentation, int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_Compute(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), OCC.Standard.Standard_Transient.getCPtr(thePresentation), theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new. The native cast result is wrapped with ownership true in a
  /// freshly constructed AIS_ColorScale, so every call yields a separate managed wrapper.
  /// </summary>
  public static new AIS_ColorScale DownCast(OCC.Standard.Standard_Transient T) {
    AIS_ColorScale ret = new AIS_ColorScale(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }

  /// <summary>
  /// Static and hiding the base TypeOf. It returns an owned Standard_Type wrapper around the native
  /// type descriptor for this class.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColorScale_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
  }
}
}
