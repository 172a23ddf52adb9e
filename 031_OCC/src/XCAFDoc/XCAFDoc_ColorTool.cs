/*
 * Exposes a native color-tool object to C# callers through thin forwarding methods. Apart from the
 * pointer constructor and the two private or protected helpers, each method turns its wrapper
 * arguments into raw native pointers with getCPtr, calls a matching native entry point in
 * OCCwrapCSharpPINVOKE, then checks SWIGPendingException.Pending and rethrows before returning.
 * Instance methods pass this object's inherited swigCPtr first, while static methods need no tool
 * instance. Overloads that differ only by Quantity_Color versus Quantity_ColorRGBA, or by
 * TDF_Label versus TopoDS_Shape, each go to their own numbered native entry. Native objects that
 * come back are wrapped in new C# objects created with ownership set to true.
 */
using System;

namespace OCC.XCAFDoc {
/// <summary>
/// swigCPtr is not declared here, so it comes from the TDataStd_GenericEmpty chain; this class adds
/// forwarding methods and two overrides on top of it.
/// </summary>
public class XCAFDoc_ColorTool : OCC.TDataStd.TDataStd_GenericEmpty {
  /// <summary>
  /// Adopts an existing native pointer as is. Every factory method below passes true for
  /// cMemoryOwn, so the wrappers they return count as owners of their native objects.
  /// </summary>
  public XCAFDoc_ColorTool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class adds no cleanup step of its own to the inherited disposal path.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static getter paired with SetAutoNaming; neither one takes a tool instance or a label.
  /// </summary>
  public static bool AutoNaming() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_AutoNaming();
    // A native error cannot cross the call boundary directly, so it is stored as pending and
    // rethrown here. Without this check it would stay pending and be raised by some later,
    // unrelated wrapper call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetAutoNaming(bool theIsAutoNaming) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetAutoNaming(theIsAutoNaming);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained this(...) call creates the native object and stores its pointer before this body
  /// runs. The wrapper therefore already holds the pointer when a pending error is thrown.
  /// </summary>
  public XCAFDoc_ColorTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_ColorTool(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory working from a label alone. The returned wrapper is new and owns the pointer
  /// the native call hands back.
  /// </summary>
  public static XCAFDoc_ColorTool Set(OCC.TDF.TDF_Label L) {
    XCAFDoc_ColorTool ret = new XCAFDoc_ColorTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_Set(OCC.TDF.TDF_Label.getCPtr(L)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call allocates a fresh Standard_GUID wrapper, so reference equality between two results
  /// is always false even though both come from the same native call.
  /// </summary>
  public static OCC.Standard.Standard_GUID GetID() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetID(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning TDF_Label wrapper on every call; changing the returned object does not
  /// replace the wrapper this tool holds.
  /// </summary>
  public OCC.TDF.TDF_Label BaseLabel() {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_BaseLabel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like BaseLabel, this builds a new owning XCAFDoc_ShapeTool wrapper per call from the pointer
  /// this tool returns.
  /// </summary>
  public XCAFDoc_ShapeTool ShapeTool() {
    XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_ShapeTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance query: unlike the static GetColor forms, it passes this tool's swigCPtr along with
  /// the label.
  /// </summary>
  public bool IsColor(OCC.TDF.TDF_Label lab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_IsColor(swigCPtr, OCC.TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no tool. The ref variable is never reassigned in C#; only the native
  /// object behind col is handed over, so the caller must pass an already constructed
  /// Quantity_Color.
  /// </summary>
  public static bool GetColor(OCC.TDF.TDF_Label lab, ref OCC.Quantity.Quantity_Color col) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_0(OCC.TDF.TDF_Label.getCPtr(lab), OCC.Quantity.Quantity_Color.getCPtr(col));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but the argument type sends the call to the RGBA native entry
  /// (suffix _1 rather than _0).
  /// </summary>
  public static bool GetColor(OCC.TDF.TDF_Label lab, ref OCC.Quantity.Quantity_ColorRGBA col) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_1(OCC.TDF.TDF_Label.getCPtr(lab), OCC.Quantity.Quantity_ColorRGBA.getCPtr(col));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Out-parameter form: the bool is the only result in C#, and lab is passed by pointer, not
  /// replaced, so the caller supplies an existing TDF_Label.
  /// </summary>
  public bool FindColor(OCC.Quantity.Quantity_Color col, ref OCC.TDF.TDF_Label lab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_FindColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(col), OCC.TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA variant of the bool-returning search; only the color wrapper type and the native entry
  /// differ.
  /// </summary>
  public bool FindColor(OCC.Quantity.Quantity_ColorRGBA col, ref OCC.TDF.TDF_Label lab) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_FindColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(col), OCC.TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returning form: a TDF_Label wrapper is always constructed, so the C# result is never null and
  /// success can't be told by a null check here.
  /// </summary>
  public OCC.TDF.TDF_Label FindColor(OCC.Quantity.Quantity_Color col) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_FindColor__SWIG_2(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(col)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA variant of the returning search, routed to native entry _3.
  /// </summary>
  public OCC.TDF.TDF_Label FindColor(OCC.Quantity.Quantity_ColorRGBA col) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_FindColor__SWIG_3(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(col)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning label wrapper built from the native result; the Quantity_Color overload
  /// uses entry _0 and the RGBA overload below uses _1.
  /// </summary>
  public OCC.TDF.TDF_Label AddColor(OCC.Quantity.Quantity_Color col) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_AddColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(col)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA form of AddColor; apart from the color type it matches the overload above.
  /// </summary>
  public OCC.TDF.TDF_Label AddColor(OCC.Quantity.Quantity_ColorRGBA col) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_AddColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(col)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void method: any failure shows up only as an exception from the pending check, not as a return
  /// value.
  /// </summary>
  public void RemoveColor(OCC.TDF.TDF_Label lab) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_RemoveColor(swigCPtr, OCC.TDF.TDF_Label.getCPtr(lab));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Labels is passed by pointer and never reassigned, so the sequence object the caller passes is
  /// the one the native call receives.
  /// </summary>
  public void GetColors(ref OCC.TDF.TDF_LabelSequence Labels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColors(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(Labels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Label-to-label form. Like the other label-based SetColor forms, it returns nothing, while the
  /// shape-based overloads further down return a bool.
  /// </summary>
  public void SetColor(OCC.TDF.TDF_Label L, OCC.TDF.TDF_Label colorL, XCAFDoc_ColorType type) {
    // (int)type passes the enum's underlying integer, so the native side's numbering has to match
    // the member values of XCAFDoc_ColorType.
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColor__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L), OCC.TDF.TDF_Label.getCPtr(colorL), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same label target as above, but takes a color value instead of a color label; routed to native
  /// entry _1.
  /// </summary>
  public void SetColor(OCC.TDF.TDF_Label L, OCC.Quantity.Quantity_Color Color, XCAFDoc_ColorType type) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColor__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L), OCC.Quantity.Quantity_Color.getCPtr(Color), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RGBA form of the label-and-value SetColor, routed to native entry _2.
  /// </summary>
  public void SetColor(OCC.TDF.TDF_Label L, OCC.Quantity.Quantity_ColorRGBA Color, XCAFDoc_ColorType type) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColor__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L), OCC.Quantity.Quantity_ColorRGBA.getCPtr(Color), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Label-based removal with no result; compare UnSetColor for shapes, which returns a bool.
  /// </summary>
  public void UnSetColor(OCC.TDF.TDF_Label L, XCAFDoc_ColorType type) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_UnSetColor__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Label form of the IsSet check; the shape overload further down uses native entry _1.
  /// </summary>
  public bool IsSet(OCC.TDF.TDF_Label L, XCAFDoc_ColorType type) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_IsSet__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static three-argument lookup by label and color type. Together with the two overloads below,
  /// the ref argument's type selects what kind of result object the native side receives: a label,
  /// an RGB color or an RGBA color.
  /// </summary>
  public static bool GetColor(OCC.TDF.TDF_Label L, XCAFDoc_ColorType type, ref OCC.TDF.TDF_Label colorL) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_2(OCC.TDF.TDF_Label.getCPtr(L), (int)type, OCC.TDF.TDF_Label.getCPtr(colorL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static Quantity_Color variant; color must be an existing object because only its pointer is
  /// passed.
  /// </summary>
  public static bool GetColor(OCC.TDF.TDF_Label L, XCAFDoc_ColorType type, ref OCC.Quantity.Quantity_Color color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_3(OCC.TDF.TDF_Label.getCPtr(L), (int)type, OCC.Quantity.Quantity_Color.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static RGBA variant, routed to native entry _4.
  /// </summary>
  public static bool GetColor(OCC.TDF.TDF_Label L, XCAFDoc_ColorType type, ref OCC.Quantity.Quantity_ColorRGBA color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_4(OCC.TDF.TDF_Label.getCPtr(L), (int)type, OCC.Quantity.Quantity_ColorRGBA.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape-based forms are instance methods that report a bool, unlike the label forms, which
  /// return void.
  /// </summary>
  public bool SetColor(OCC.TopoDS.TopoDS_Shape S, OCC.TDF.TDF_Label colorL, XCAFDoc_ColorType type) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColor__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TDF.TDF_Label.getCPtr(colorL), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape target with an RGB value, native entry _4.
  /// </summary>
  public bool SetColor(OCC.TopoDS.TopoDS_Shape S, OCC.Quantity.Quantity_Color Color, XCAFDoc_ColorType type) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColor__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Quantity.Quantity_Color.getCPtr(Color), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape target with an RGBA value, native entry _5.
  /// </summary>
  public bool SetColor(OCC.TopoDS.TopoDS_Shape S, OCC.Quantity.Quantity_ColorRGBA Color, XCAFDoc_ColorType type) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColor__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Quantity.Quantity_ColorRGBA.getCPtr(Color), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape-based UnSetColor reports a bool through native entry _1, whereas the label overload
  /// returns nothing.
  /// </summary>
  public bool UnSetColor(OCC.TopoDS.TopoDS_Shape S, XCAFDoc_ColorType type) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_UnSetColor__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape form of IsSet; it needs the tool instance, like every shape-based method here.
  /// </summary>
  public bool IsSet(OCC.TopoDS.TopoDS_Shape S, XCAFDoc_ColorType type) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_IsSet__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance counterpart of the static label GetColor overloads. It takes the shape and swigCPtr,
  /// and uses native entries _5 to _7 for label, RGB and RGBA results.
  /// </summary>
  public bool GetColor(OCC.TopoDS.TopoDS_Shape S, XCAFDoc_ColorType type, ref OCC.TDF.TDF_Label colorL) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)type, OCC.TDF.TDF_Label.getCPtr(colorL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGB result variant; the caller's Quantity_Color object is the one handed over.
  /// </summary>
  public bool GetColor(OCC.TopoDS.TopoDS_Shape S, XCAFDoc_ColorType type, ref OCC.Quantity.Quantity_Color color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_6(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)type, OCC.Quantity.Quantity_Color.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA result variant, native entry _7.
  /// </summary>
  public bool GetColor(OCC.TopoDS.TopoDS_Shape S, XCAFDoc_ColorType type, ref OCC.Quantity.Quantity_ColorRGBA color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetColor__SWIG_7(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)type, OCC.Quantity.Quantity_ColorRGBA.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and label-based, whereas IsInstanceVisible below is an instance method taking a shape.
  /// </summary>
  public static bool IsVisible(OCC.TDF.TDF_Label L) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_IsVisible(OCC.TDF.TDF_Label.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form passes the flag explicitly to entry _0.
  /// </summary>
  public void SetVisibility(OCC.TDF.TDF_Label shapeLabel, bool isvisible) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetVisibility__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(shapeLabel), isvisible);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument form calls entry _1, which receives no flag, so the value applied is whatever
  /// that native entry uses.
  /// </summary>
  public void SetVisibility(OCC.TDF.TDF_Label shapeLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetVisibility__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(shapeLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance query; pairs with the two SetColorByLayer overloads below.
  /// </summary>
  public bool IsColorByLayer(OCC.TDF.TDF_Label L) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_IsColorByLayer(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit-flag form, native entry _0.
  /// </summary>
  public void SetColorByLayer(OCC.TDF.TDF_Label shapeLabel, bool isColorByLayer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColorByLayer__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(shapeLabel), isColorByLayer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag-less form: entry _1 gets only the tool and the label.
  /// </summary>
  public void SetColorByLayer(OCC.TDF.TDF_Label shapeLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetColorByLayer__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(shapeLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four-argument form passes isCreateSHUO through to entry _0. The three-argument overload below
  /// calls a separate entry (_1) that receives no such flag.
  /// </summary>
  public bool SetInstanceColor(OCC.TopoDS.TopoDS_Shape theShape, XCAFDoc_ColorType type, OCC.Quantity.Quantity_Color color, bool isCreateSHUO) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetInstanceColor__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)type, OCC.Quantity.Quantity_Color.getCPtr(color), isCreateSHUO);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No isCreateSHUO argument reaches native entry _1.
  /// </summary>
  public bool SetInstanceColor(OCC.TopoDS.TopoDS_Shape theShape, XCAFDoc_ColorType type, OCC.Quantity.Quantity_Color color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetInstanceColor__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)type, OCC.Quantity.Quantity_Color.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA counterpart of the four-argument form, native entry _2.
  /// </summary>
  public bool SetInstanceColor(OCC.TopoDS.TopoDS_Shape theShape, XCAFDoc_ColorType type, OCC.Quantity.Quantity_ColorRGBA color, bool isCreateSHUO) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetInstanceColor__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)type, OCC.Quantity.Quantity_ColorRGBA.getCPtr(color), isCreateSHUO);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA counterpart of the three-argument form; entry _3 receives no isCreateSHUO flag.
  /// </summary>
  public bool SetInstanceColor(OCC.TopoDS.TopoDS_Shape theShape, XCAFDoc_ColorType type, OCC.Quantity.Quantity_ColorRGBA color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_SetInstanceColor__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)type, OCC.Quantity.Quantity_ColorRGBA.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back only through the bool and the caller-supplied color object; the ref
  /// variable itself is not reassigned.
  /// </summary>
  public bool GetInstanceColor(OCC.TopoDS.TopoDS_Shape theShape, XCAFDoc_ColorType type, ref OCC.Quantity.Quantity_Color color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetInstanceColor__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)type, OCC.Quantity.Quantity_Color.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RGBA variant, native entry _1.
  /// </summary>
  public bool GetInstanceColor(OCC.TopoDS.TopoDS_Shape theShape, XCAFDoc_ColorType type, ref OCC.Quantity.Quantity_ColorRGBA color) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_GetInstanceColor__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)type, OCC.Quantity.Quantity_ColorRGBA.getCPtr(color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance method taking a shape, unlike the static label-based IsVisible.
  /// </summary>
  public bool IsInstanceVisible(OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_IsInstanceVisible(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments beyond swigCPtr, so it works only on this tool's own native object and
  /// reports the outcome as a bool.
  /// </summary>
  public bool ReverseChainsOfTreeNodes() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_ReverseChainsOfTreeNodes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the inherited DumpJson; theDepth is forwarded unchanged to entry _0.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Depth-less override forwarding to entry _1, which receives only the stream pointer.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; the string is marshalled from the native call, and no instance is involved.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new non-null wrapper that owns whatever pointer the native cast yields, so a
  /// null C# reference never signals a failed cast here.
  /// </summary>
  public static XCAFDoc_ColorTool DownCast(OCC.Standard.Standard_Transient T) {
    XCAFDoc_ColorTool ret = new XCAFDoc_ColorTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a fresh owning Standard_Type wrapper, so results from two calls are separate
  /// C# objects.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ColorTool_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
