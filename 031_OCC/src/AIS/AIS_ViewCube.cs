/*
 * Wraps a native view cube object for .NET so managed code can read and change its settings, start
 * and step its camera animations, handle clicks on its parts and compute its presentation. Every
 * member follows the same path: it passes the object's native pointer, swigCPtr, plus any
 * arguments to a matching static entry point on OCCwrapCSharpPINVOKE. Right after that call it
 * checks SWIGPendingException.Pending and rethrows any error the native side recorded. Enum
 * arguments cross as their underlying int, and wrapped arguments cross as raw pointers taken
 * through getCPtr. Returned native objects come back inside new wrappers built with the ownership
 * flag set to true.
 */
using System;
using OCC.Quantity;
using OCC.TCollection;
using OCC.Prs3d;
using OCC.PrsMgr;
using OCC.Graphic3d;
using OCC.V3d;
using OCC.SWIG;
using OCC.Standard;


namespace OCC.AIS {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Extends AIS_InteractiveObject, so it holds its native pointer and ownership flag through the
/// base constructor that the first constructor calls.
/// </summary>
public class AIS_ViewCube : AIS_InteractiveObject {
  /// <summary>
  /// Wraps a pointer that already exists; when cMemoryOwn is true the wrapper follows the SWIG rule
  /// of owning, and later releasing, that native memory, so pass false for a pointer some other
  /// object still owns.
  /// </summary>
  public AIS_ViewCube(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step of its own on
  /// top of what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

  /// <summary>
  /// Static, so no instance pointer is sent; the native side returns the type name as a managed
  /// string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static test with no instance; the orientation crosses as its int value, so a value cast from a
  /// number outside the enum still goes through unchanged.
  /// </summary>
  public static bool IsBoxSide(V3d_TypeOfOrientation theOrient) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_IsBoxSide((int)theOrient);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as IsBoxSide, with the answer coming from the native edge test for the given
  /// orientation.
  /// </summary>
  public static bool IsBoxEdge(V3d_TypeOfOrientation theOrient) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_IsBoxEdge((int)theOrient);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as IsBoxSide, with the answer coming from the native corner test for the given
  /// orientation.
  /// </summary>
  public static bool IsBoxCorner(V3d_TypeOfOrientation theOrient) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_IsBoxCorner((int)theOrient);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is made and wrapped with ownership true before the pending check runs, so
  /// when an error is rethrown the wrapper already exists but the caller never gets a reference to
  /// it.
  /// </summary>
  public AIS_ViewCube() : this(OCCwrapCSharpPINVOKE.new_AIS_ViewCube(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper that owns the returned pointer, so two calls give two distinct
  /// managed objects even when both hold the same native animation.
  /// </summary>
  public AIS_AnimationCamera ViewAnimation() {
    AIS_AnimationCamera ret = new AIS_AnimationCamera(OCCwrapCSharpPINVOKE.AIS_ViewCube_ViewAnimation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the animation's raw pointer crosses through Standard_Transient.getCPtr; the managed
  /// wrapper passed in keeps its own ownership state.
  /// </summary>
  public void SetViewAnimation(AIS_AnimationCamera theAnimation) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetViewAnimation(swigCPtr, Standard.Standard_Transient.getCPtr(theAnimation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag exactly as the native side reports it, with no caching on the managed
  /// side, so it reflects any change made through SetAutoStartAnimation.
  /// </summary>
  public bool ToAutoStartAnimation() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_ToAutoStartAnimation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight through; an error raised natively comes back as an exception thrown
  /// here.
  /// </summary>
  public void SetAutoStartAnimation(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetAutoStartAnimation(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native loop flag on every call, so the value always reflects the latest
  /// SetFixedAnimationLoop.
  /// </summary>
  public bool IsFixedAnimationLoop() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_IsFixedAnimationLoop(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFixedAnimationLoop(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetFixedAnimationLoop(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and returns nothing; any error is rethrown from the pending check that
  /// follows the native call.
  /// </summary>
  public void ResetStyles() {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_ResetStyles(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the size live from the native object, so it reflects the latest call to either SetSize
  /// overload.
  /// </summary>
  public double Size() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses native overload __SWIG_0, the form that takes the extra theToAdaptAnother flag.
  /// </summary>
  public void SetSize(double theValue, bool theToAdaptAnother) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetSize__SWIG_0(swigCPtr, theValue, theToAdaptAnother);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native overload, __SWIG_1, rather than the two-argument form, so the value used
  /// in place of theToAdaptAnother is chosen on the native side and never appears in this class.
  /// </summary>
  public void SetSize(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetSize__SWIG_1(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This getter and the matching setter below pass the double straight through, so range checks,
  /// if there are any, happen only on the native side.
  /// </summary>
  public double BoxFacetExtension() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxFacetExtension(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxFacetExtension(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxFacetExtension(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double AxesPadding() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_AxesPadding(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends theValue unchanged; for example 2.5 reaches the native call as 2.5 with no scaling or
  /// clamping here.
  /// </summary>
  public void SetAxesPadding(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetAxesPadding(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double BoxEdgeGap() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxEdgeGap(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxEdgeGap(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxEdgeGap(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double BoxEdgeMinSize() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxEdgeMinSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxEdgeMinSize(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxEdgeMinSize(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double BoxCornerMinSize() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxCornerMinSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxCornerMinSize(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxCornerMinSize(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every double getter here, it returns the native value without checking or converting it.
  /// </summary>
  public double RoundRadius() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_RoundRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRoundRadius(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetRoundRadius(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double AxesRadius() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_AxesRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is named theRadius but is forwarded just like the other double setters, with no
  /// check on sign or range.
  /// </summary>
  public void SetAxesRadius(double theRadius) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetAxesRadius(swigCPtr, theRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double AxesConeRadius() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_AxesConeRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAxesConeRadius(double theRadius) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetAxesConeRadius(swigCPtr, theRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double AxesSphereRadius() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_AxesSphereRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAxesSphereRadius(double theRadius) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetAxesSphereRadius(swigCPtr, theRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This bool getter and each one below read the native flag on every call; nothing is cached on
  /// the managed side.
  /// </summary>
  public bool ToDrawAxes() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_ToDrawAxes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawAxes(bool theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetDrawAxes(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToDrawEdges() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_ToDrawEdges(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawEdges(bool theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetDrawEdges(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToDrawVertices() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_ToDrawVertices(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawVertices(bool theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetDrawVertices(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsYup() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_IsYup(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses native overload __SWIG_0, which takes both theIsYup and theToUpdateLabels.
  /// </summary>
  public void SetYup(bool theIsYup, bool theToUpdateLabels) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetYup__SWIG_0(swigCPtr, theIsYup, theToUpdateLabels);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls native overload __SWIG_1 with theIsYup alone, so what happens to the labels in this form
  /// is decided natively.
  /// </summary>
  public void SetYup(bool theIsYup) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetYup__SWIG_1(swigCPtr, theIsYup);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the aspect pointer from the native side; whether changes
  /// made through it reach the cube depends on that native object, not on this method.
  /// </summary>
  public Prs3d_ShadingAspect BoxSideStyle() {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxSideStyle(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as BoxSideStyle, wrapping the pointer from the edge-style entry point.
  /// </summary>
  public Prs3d_ShadingAspect BoxEdgeStyle() {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxEdgeStyle(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as BoxSideStyle, wrapping the pointer from the corner-style entry point.
  /// </summary>
  public Prs3d_ShadingAspect BoxCornerStyle() {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxCornerStyle(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as a new Quantity_Color with ownership true, so the caller's
  /// wrapper controls the lifetime of what it was handed.
  /// </summary>
  public Quantity_Color BoxColor() {
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the color's pointer crosses through Quantity_Color.getCPtr; the caller keeps its wrapper
  /// and can dispose of it on its own schedule.
  /// </summary>
  public void SetBoxColor(Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxColor(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards directly, with no conversion between the managed and native values.
  /// </summary>
  public double BoxTransparency() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxTransparency(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxTransparency(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxTransparency(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same owning-wrapper pattern as BoxColor, using the inner-color entry point.
  /// </summary>
  public Quantity_Color InnerColor() {
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.AIS_ViewCube_InnerColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInnerColor(Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetInnerColor(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The side crosses as its int value and the label comes back as a new owning
  /// TCollection_AsciiString, so each call returns a separate wrapper.
  /// </summary>
  public TCollection_AsciiString BoxSideLabel(V3d_TypeOfOrientation theSide) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.AIS_ViewCube_BoxSideLabel(swigCPtr, (int)theSide), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the side's int value and the label's pointer are sent; the managed label object stays
  /// with the caller.
  /// </summary>
  public void SetBoxSideLabel(V3d_TypeOfOrientation theSide, TCollection_AsciiString theLabel) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetBoxSideLabel(swigCPtr, (int)theSide, TCollection_AsciiString.getCPtr(theLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same owning-wrapper pattern as BoxColor, using the text-color entry point.
  /// </summary>
  public Quantity_Color TextColor() {
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.AIS_ViewCube_TextColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextColor(Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetTextColor(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the font name in a new owning TCollection_AsciiString, not as a managed string, so
  /// call its own conversion methods to read it.
  /// </summary>
  public TCollection_AsciiString Font() {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.AIS_ViewCube_Font(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the string's pointer through TCollection_AsciiString.getCPtr.
  /// </summary>
  public void SetFont(TCollection_AsciiString theFont) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetFont(swigCPtr, TCollection_AsciiString.getCPtr(theFont));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double FontHeight() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_FontHeight(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFontHeight(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetFontHeight(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Prs3d_DatumParts value cast to int and returns one label, while SetAxesLabels sets all
  /// three at once.
  /// </summary>
  public TCollection_AsciiString AxisLabel(Prs3d_DatumParts theAxis) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.AIS_ViewCube_AxisLabel(swigCPtr, (int)theAxis), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three labels are sent in one call, in X, Y, Z order; to change only one, read the other
  /// two with AxisLabel first and pass them back.
  /// </summary>
  public void SetAxesLabels(TCollection_AsciiString theX, TCollection_AsciiString theY, TCollection_AsciiString theZ) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetAxesLabels(swigCPtr, TCollection_AsciiString.getCPtr(theX), TCollection_AsciiString.getCPtr(theY), TCollection_AsciiString.getCPtr(theZ));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value on each call, so it matches the latest SetDuration.
  /// </summary>
  public double Duration() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_Duration(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDuration(double theValue) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetDuration(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter's name differs from its setter, SetResetCamera; both go to entry points on the same
  /// native object.
  /// </summary>
  public bool ToResetCameraUp() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_ToResetCameraUp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetResetCamera(bool theToReset) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetResetCamera(swigCPtr, theToReset);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with SetFitSelected below; the flag is read live on each call.
  /// </summary>
  public bool ToFitSelected() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_ToFitSelected(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFitSelected(bool theToFitSelected) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_SetFitSelected(swigCPtr, theToFitSelected);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer as is; call it after StartAnimation to learn whether anything is
  /// still running.
  /// </summary>
  public bool HasAnimation() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_HasAnimation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, but it still calls the native entry point directly; a managed override replaces this
  /// forwarding for calls made through the managed wrapper only.
  /// </summary>
  public virtual void StartAnimation(AIS_ViewCubeOwner theOwner) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_StartAnimation(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theToUpdate through and returns the native result unchanged; this wrapper adds no loop
  /// or timing of its own, so the caller decides how often to call it.
  /// </summary>
  public virtual bool UpdateAnimation(bool theToUpdate) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewCube_UpdateAnimation(swigCPtr, theToUpdate);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual like StartAnimation; the owner crosses as a raw pointer through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public virtual void HandleClick(AIS_ViewCubeOwner theOwner) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_HandleClick(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses native overload __SWIG_0 with an explicit display mode.
  /// </summary>
  public virtual void Compute(PrsMgr_PresentationManager thePrsMgr, Graphic3d_Structure thePrs, int theMode) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_Compute__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(thePrsMgr), Standard.Standard_Transient.getCPtr(thePrs), theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls native overload __SWIG_1, so the mode used when none is given is chosen natively.
  /// </summary>
  public virtual void Compute(PrsMgr_PresentationManager thePrsMgr, Graphic3d_Structure thePrs) {
    OCCwrapCSharpPINVOKE.AIS_ViewCube_Compute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(thePrsMgr), Standard.Standard_Transient.getCPtr(thePrs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base class DownCast with new; the result is wrapped with ownership true whatever the
  /// native cast returns, so check the wrapped pointer before using it as a view cube.
  /// </summary>
  public static new AIS_ViewCube DownCast(Standard_Transient T) {
    AIS_ViewCube ret = new AIS_ViewCube(OCCwrapCSharpPINVOKE.AIS_ViewCube_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf and returns a new owning Standard_Type wrapper on each call.
  /// </summary>
  new public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.AIS_ViewCube_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
