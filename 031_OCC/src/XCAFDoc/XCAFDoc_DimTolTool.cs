/*
 * Exposes a native tool object that keeps dimensions, geometric tolerances, combined
 * dimension-tolerance entries and datums as document labels and links them to shape labels. Every
 * member follows one path: it passes this wrapper's native pointer (swigCPtr) and the native
 * pointers of its arguments to an entry point in OCCwrapCSharpPINVOKE. It then rethrows any
 * exception the native side left pending, and wraps any returned native object. The usual flow
 * creates an empty label with an Add method, binds it to shape labels with the matching Set
 * method, and reads links back through the Get and GetRef queries. Those queries fill a sequence
 * the caller passes in.
 */
namespace OCC.XCAFDoc {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Declares no managed fields. All state lives in the native object behind the swigCPtr inherited
/// from the base.
/// </summary>
public class XCAFDoc_DimTolTool : TDataStd.TDataStd_GenericEmpty {
  /// <summary>
  /// cMemoryOwn tells the base whether this wrapper owns the native object. Every factory in this
  /// class passes true, so each returned wrapper takes ownership of what the native call handed
  /// back.
  /// </summary>
  public XCAFDoc_DimTolTool(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Adds no cleanup of its own on top of what the base class releases.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Delegates to the base class's transient-inheritance check and adds nothing to it.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a fresh native tool and hands it to the owning constructor.
  /// </summary>
  public XCAFDoc_DimTolTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DimTolTool(), true) {
    // Native failures are recorded as pending instead of crossing the interop boundary. This check
    // turns them into a managed exception right after the call, and every member repeats it for
    // that reason.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no existing tool: only L's native pointer is sent. The returned wrapper
  /// owns its native result.
  /// </summary>
  public static XCAFDoc_DimTolTool Set(TDF.TDF_Label L) {
    XCAFDoc_DimTolTool ret = new XCAFDoc_DimTolTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_Set(TDF.TDF_Label.getCPtr(L)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owned GUID wrapper on each call, so two calls yield two distinct C# objects.
  /// </summary>
  public static Standard.Standard_GUID GetID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetID(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned label wrapper on each call.
  /// </summary>
  public TDF.TDF_Label BaseLabel() {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_BaseLabel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the shape tool the native side returns in a new owned wrapper, so calls on it act on the
  /// native shape tool rather than on this object.
  /// </summary>
  public XCAFDoc_ShapeTool ShapeTool() {
    XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_ShapeTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers purely on the native side from theLab's pointer. No managed state is consulted.
  /// </summary>
  public bool IsDimension(TDF.TDF_Label theLab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_IsDimension(swigCPtr, TDF.TDF_Label.getCPtr(theLab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref keyword never reassigns the caller's variable here: only the pointer of the existing
  /// sequence is sent. The results therefore appear in the native contents of the sequence the
  /// caller already holds.
  /// </summary>
  public void GetDimensionLabels(ref TDF.TDF_LabelSequence theLabels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDimensionLabels(swigCPtr, TDF.TDF_LabelSequence.getCPtr(theLabels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three SetDimension overloads reach three different native entry points. This one takes two
  /// sequences of labels, the next takes two single labels, and the last takes one label. theDimL
  /// names the dimension label in each.
  /// </summary>
  public void SetDimension(TDF.TDF_LabelSequence theFirstLS, TDF.TDF_LabelSequence theSecondLS, TDF.TDF_Label theDimL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDimension__SWIG_0(swigCPtr, TDF.TDF_LabelSequence.getCPtr(theFirstLS), TDF.TDF_LabelSequence.getCPtr(theSecondLS), TDF.TDF_Label.getCPtr(theDimL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-label form. It is picked at compile time when both reference arguments are TDF_Label
  /// rather than sequences.
  /// </summary>
  public void SetDimension(TDF.TDF_Label theFirstL, TDF.TDF_Label theSecondL, TDF.TDF_Label theDimL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDimension__SWIG_1(swigCPtr, TDF.TDF_Label.getCPtr(theFirstL), TDF.TDF_Label.getCPtr(theSecondL), TDF.TDF_Label.getCPtr(theDimL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-label form with only one reference label.
  /// </summary>
  public void SetDimension(TDF.TDF_Label theL, TDF.TDF_Label theDimL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDimension__SWIG_2(swigCPtr, TDF.TDF_Label.getCPtr(theL), TDF.TDF_Label.getCPtr(theDimL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from the native call. The matching labels are written into the native
  /// object behind theDimensions, whose C# reference stays unchanged.
  /// </summary>
  public bool GetRefDimensionLabels(TDF.TDF_Label theShapeL, ref TDF.TDF_LabelSequence theDimensions) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetRefDimensionLabels(swigCPtr, TDF.TDF_Label.getCPtr(theShapeL), TDF.TDF_LabelSequence.getCPtr(theDimensions));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned label wrapper. This is the kind of label that SetDimension accepts as
  /// theDimL.
  /// </summary>
  public TDF.TDF_Label AddDimension() {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_AddDimension(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometric-tolerance check. It mirrors IsDimension but calls a separate native entry point.
  /// </summary>
  public bool IsGeomTolerance(TDF.TDF_Label theLab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_IsGeomTolerance(swigCPtr, TDF.TDF_Label.getCPtr(theLab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the existing sequence's native contents, as in GetDimensionLabels.
  /// </summary>
  public void GetGeomToleranceLabels(ref TDF.TDF_LabelSequence theLabels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetGeomToleranceLabels(swigCPtr, TDF.TDF_LabelSequence.getCPtr(theLabels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binds one label to the tolerance label theGeomTolL. The sequence overload below reaches a
  /// different native entry point.
  /// </summary>
  public void SetGeomTolerance(TDF.TDF_Label theL, TDF.TDF_Label theGeomTolL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetGeomTolerance__SWIG_0(swigCPtr, TDF.TDF_Label.getCPtr(theL), TDF.TDF_Label.getCPtr(theGeomTolL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sequence form of SetGeomTolerance, chosen when theL is a TDF_LabelSequence.
  /// </summary>
  public void SetGeomTolerance(TDF.TDF_LabelSequence theL, TDF.TDF_Label theGeomTolL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetGeomTolerance__SWIG_1(swigCPtr, TDF.TDF_LabelSequence.getCPtr(theL), TDF.TDF_Label.getCPtr(theGeomTolL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool and writes the found labels into the sequence the caller already
  /// holds.
  /// </summary>
  public bool GetRefGeomToleranceLabels(TDF.TDF_Label theShapeL, ref TDF.TDF_LabelSequence theDimTols) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetRefGeomToleranceLabels(swigCPtr, TDF.TDF_Label.getCPtr(theShapeL), TDF.TDF_LabelSequence.getCPtr(theDimTols));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the tolerance label that SetGeomTolerance and SetDatumToGeomTol take as their
  /// tolerance argument.
  /// </summary>
  public TDF.TDF_Label AddGeomTolerance() {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_AddGeomTolerance(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the combined dimension-tolerance kind, which has its own native entry point separate
  /// from IsDimension and IsGeomTolerance.
  /// </summary>
  public bool IsDimTol(TDF.TDF_Label theLab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_IsDimTol(swigCPtr, TDF.TDF_Label.getCPtr(theLab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's existing sequence.
  /// </summary>
  public void GetDimTolLabels(ref TDF.TDF_LabelSequence Labels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDimTolLabels(swigCPtr, TDF.TDF_LabelSequence.getCPtr(Labels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both FindDimTol overloads send the same four search values. This one returns the native bool
  /// and writes any match into the native label behind lab, which keeps its C# reference. The array
  /// and strings cross as handle pointers through Standard_Transient.getCPtr.
  /// </summary>
  public bool FindDimTol(int theKind, TColStd.TColStd_HArray1OfReal theVal, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, ref TDF.TDF_Label lab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_FindDimTol__SWIG_0(swigCPtr, theKind, Standard.Standard_Transient.getCPtr(theVal), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second FindDimTol form. It returns the found label as a new owned wrapper instead of a bool
  /// plus an out label.
  /// </summary>
  public TDF.TDF_Label FindDimTol(int theKind, TColStd.TColStd_HArray1OfReal theVal, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription) {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_FindDimTol__SWIG_1(swigCPtr, theKind, Standard.Standard_Transient.getCPtr(theVal), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same four values as FindDimTol and returns a new owned label wrapper.
  /// </summary>
  public TDF.TDF_Label AddDimTol(int theKind, TColStd.TColStd_HArray1OfReal theVal, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription) {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_AddDimTol(swigCPtr, theKind, Standard.Standard_Transient.getCPtr(theVal), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-label SetDimTol binds theL to an existing entry theDimTolL and returns nothing.
  /// </summary>
  public void SetDimTol(TDF.TDF_Label theL, TDF.TDF_Label theDimTolL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDimTol__SWIG_0(swigCPtr, TDF.TDF_Label.getCPtr(theL), TDF.TDF_Label.getCPtr(theDimTolL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value-taking SetDimTol sends theL plus the four values to a separate native entry point
  /// and returns the resulting label as an owned wrapper.
  /// </summary>
  public TDF.TDF_Label SetDimTol(TDF.TDF_Label theL, int theKind, TColStd.TColStd_HArray1OfReal theVal, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription) {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDimTol__SWIG_1(swigCPtr, TDF.TDF_Label.getCPtr(theL), theKind, Standard.Standard_Transient.getCPtr(theVal), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: no tool pointer is sent, so it works from the label alone. The two sequences receive
  /// results in their native contents, and the method returns the native bool.
  /// </summary>
  public static bool GetRefShapeLabel(TDF.TDF_Label theL, ref TDF.TDF_LabelSequence theShapeLFirst, ref TDF.TDF_LabelSequence theShapeLSecond) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetRefShapeLabel(TDF.TDF_Label.getCPtr(theL), TDF.TDF_LabelSequence.getCPtr(theShapeLFirst), TDF.TDF_LabelSequence.getCPtr(theShapeLSecond));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the sequence and label parameters, theKind is passed through by ref to the native call,
  /// so the caller's int is overwritten with the value written there. The array and strings are
  /// sent only as handle pointers.
  /// </summary>
  public bool GetDimTol(TDF.TDF_Label theDimTolL, ref int theKind, TColStd.TColStd_HArray1OfReal theVal, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDimTol(swigCPtr, TDF.TDF_Label.getCPtr(theDimTolL), ref theKind, Standard.Standard_Transient.getCPtr(theVal), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks datum labels through its own native entry point.
  /// </summary>
  public bool IsDatum(TDF.TDF_Label lab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_IsDatum(swigCPtr, TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's existing sequence.
  /// </summary>
  public void GetDatumLabels(ref TDF.TDF_LabelSequence Labels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDatumLabels(swigCPtr, TDF.TDF_LabelSequence.getCPtr(Labels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matches on three strings and writes any hit into the native label behind lab. The bool comes
  /// from the native call.
  /// </summary>
  public bool FindDatum(TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, TCollection.TCollection_HAsciiString theIdentification, ref TDF.TDF_Label lab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_FindDatum(swigCPtr, Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theIdentification), TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-string AddDatum and the parameterless AddDatum below reach different native entry
  /// points. Both return a new owned label wrapper.
  /// </summary>
  public TDF.TDF_Label AddDatum(TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, TCollection.TCollection_HAsciiString theIdentification) {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_AddDatum__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theIdentification)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless form that sends only the tool pointer.
  /// </summary>
  public TDF.TDF_Label AddDatum() {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_AddDatum__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Binds a sequence of shape labels to one datum label.
  /// </summary>
  public void SetDatum(TDF.TDF_LabelSequence theShapeLabels, TDF.TDF_Label theDatumL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDatum__SWIG_0(swigCPtr, TDF.TDF_LabelSequence.getCPtr(theShapeLabels), TDF.TDF_Label.getCPtr(theDatumL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a reference label, a tolerance label and three strings in one call, through a separate
  /// native entry point from the sequence overload.
  /// </summary>
  public void SetDatum(TDF.TDF_Label theL, TDF.TDF_Label theTolerL, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, TCollection.TCollection_HAsciiString theIdentification) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDatum__SWIG_1(swigCPtr, TDF.TDF_Label.getCPtr(theL), TDF.TDF_Label.getCPtr(theTolerL), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theIdentification));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Links a datum label to a tolerance label, such as one returned by AddGeomTolerance.
  /// </summary>
  public void SetDatumToGeomTol(TDF.TDF_Label theDatumL, TDF.TDF_Label theTolerL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetDatumToGeomTol(swigCPtr, TDF.TDF_Label.getCPtr(theDatumL), TDF.TDF_Label.getCPtr(theTolerL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The strings are sent as handle pointers only. The returned bool is the native result.
  /// </summary>
  public bool GetDatum(TDF.TDF_Label theDatumL, TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, TCollection.TCollection_HAsciiString theIdentification) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDatum(swigCPtr, TDF.TDF_Label.getCPtr(theDatumL), Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theIdentification));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, like GetRefShapeLabel, so it needs no tool instance. Results arrive in the existing
  /// sequence's native contents.
  /// </summary>
  public static bool GetDatumOfTolerLabels(TDF.TDF_Label theDimTolL, ref TDF.TDF_LabelSequence theDatums) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDatumOfTolerLabels(TDF.TDF_Label.getCPtr(theDimTolL), TDF.TDF_LabelSequence.getCPtr(theDatums));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static twin of GetDatumOfTolerLabels with its own native entry point. It is filled and returns
  /// in the same way.
  /// </summary>
  public static bool GetDatumWithObjectOfTolerLabels(TDF.TDF_Label theDimTolL, ref TDF.TDF_LabelSequence theDatums) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetDatumWithObjectOfTolerLabels(TDF.TDF_Label.getCPtr(theDimTolL), TDF.TDF_LabelSequence.getCPtr(theDatums));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse lookup from a datum to tolerances. It is an instance method, so the tool pointer is
  /// sent.
  /// </summary>
  public bool GetTolerOfDatumLabels(TDF.TDF_Label theDatumL, ref TDF.TDF_LabelSequence theTols) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetTolerOfDatumLabels(swigCPtr, TDF.TDF_Label.getCPtr(theDatumL), TDF.TDF_LabelSequence.getCPtr(theTols));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool and fills theDatum's native contents for the given shape label.
  /// </summary>
  public bool GetRefDatumLabel(TDF.TDF_Label theShapeL, ref TDF.TDF_LabelSequence theDatum) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetRefDatumLabel(swigCPtr, TDF.TDF_Label.getCPtr(theShapeL), TDF.TDF_LabelSequence.getCPtr(theDatum));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lock state is kept per label on the native side. Lock and Unlock change it, and this method
  /// only reads it.
  /// </summary>
  public bool IsLocked(TDF.TDF_Label theViewL) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_IsLocked(swigCPtr, TDF.TDF_Label.getCPtr(theViewL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with Unlock further down. This wrapper keeps no managed record of which labels are
  /// locked.
  /// </summary>
  public void Lock(TDF.TDF_Label theViewL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_Lock(swigCPtr, TDF.TDF_Label.getCPtr(theViewL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The map is an opaque native handle, keyed by TDF_Label with TopoDS_Shape values according to
  /// its type name. It can only be passed through as a pointer, so contents written by the native
  /// call are reached through that handle.
  /// </summary>
  public void GetGDTPresentations(OCC.SWIG.SWIGTYPE_p_NCollection_IndexedDataMapT_TDF_Label_TopoDS_Shape_NCollection_DefaultHasherT_TDF_Label_t_t theGDTLabelToShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_GetGDTPresentations(swigCPtr, OCC.SWIG.SWIGTYPE_p_NCollection_IndexedDataMapT_TDF_Label_TopoDS_Shape_NCollection_DefaultHasherT_TDF_Label_t_t.getCPtr(theGDTLabelToShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same opaque map type as GetGDTPresentations and sends its pointer unchanged.
  /// </summary>
  public void SetGDTPresentations(OCC.SWIG.SWIGTYPE_p_NCollection_IndexedDataMapT_TDF_Label_TopoDS_Shape_NCollection_DefaultHasherT_TDF_Label_t_t theGDTLabelToPrs) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_SetGDTPresentations(swigCPtr, OCC.SWIG.SWIGTYPE_p_NCollection_IndexedDataMapT_TDF_Label_TopoDS_Shape_NCollection_DefaultHasherT_TDF_Label_t_t.getCPtr(theGDTLabelToPrs));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses Lock for the given label on the native side.
  /// </summary>
  public void Unlock(TDF.TDF_Label theViewL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_Unlock(swigCPtr, TDF.TDF_Label.getCPtr(theViewL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base dump. The depth overload and the stream-only overload below call two
  /// different native entry points.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream-only form with no depth argument.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base class's static type name, so the result depends on the static type used at
  /// the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the native result with ownership, whatever T's runtime type.
  /// </summary>
  public static XCAFDoc_DimTolTool DownCast(Standard.Standard_Transient T) {
    XCAFDoc_DimTolTool ret = new XCAFDoc_DimTolTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf and returns a new owned type wrapper on each call.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DimTolTool_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
