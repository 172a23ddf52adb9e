/*
 * Wraps a native graphics driver object for managed callers. Each public method passes its own
 * native pointer (swigCPtr) and the native pointers of any wrapper arguments to a matching
 * P/Invoke entry point. After the call it checks the pending-exception flag and rethrows any error
 * recorded on the native side. Objects returned from native code are wrapped in new managed
 * wrappers created with the ownership flag set to true. Some results come back through ref
 * parameters or through argument objects that the native side fills in place, so all driver state
 * lives in the native object.
 */
namespace OCC.Graphic3d {
using System;

public class Graphic3d_GraphicDriver : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Passes the native pointer and its ownership flag unchanged to the base class; every other
  /// method relies on the swigCPtr that this sets up.
  /// </summary>
  public Graphic3d_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  public static string get_type_name() {
    // Static, so no instance pointer is passed; the string comes straight back from the native
    // call.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_get_type_name();
    // Turns an error recorded during the native call into a managed exception thrown here, so ret
    // from a failed call is never returned. Every wrapper method below repeats this check right
    // after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int InquireLimit(Graphic3d_TypeOfLimit theType) {
    // The enum is cast to int for marshaling, so its numeric values must match what the native
    // side expects for each limit type.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireLimit(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InquireLightLimit() {
    // Takes no arguments besides the instance pointer and returns the native count unchanged; the
    // same pattern holds for the plane and view limits below.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireLightLimit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InquirePlaneLimit() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquirePlaneLimit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InquireViewLimit() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireViewLimit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Graphic3d_CStructure CreateStructure(Graphic3d_StructureManager theManager) {
    // The ownership flag is true, so the new Graphic3d_CStructure wrapper owns the native object
    // it receives; theManager is passed only as its native pointer.
    Graphic3d_CStructure ret = new Graphic3d_CStructure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_CreateStructure(swigCPtr, Standard.Standard_Transient.getCPtr(theManager)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void RemoveStructure(Graphic3d_CStructure theCStructure) {
    // Only the native pointer of theCStructure is passed; the managed wrapper the caller holds is
    // not touched here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveStructure(swigCPtr, Standard.Standard_Transient.getCPtr(theCStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Graphic3d_CView CreateView(Graphic3d_StructureManager theMgr) {
    // Same pattern as CreateStructure: the returned native view is wrapped in a new
    // Graphic3d_CView that owns it.
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_CreateView(swigCPtr, Standard.Standard_Transient.getCPtr(theMgr)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void RemoveView(Graphic3d_CView theView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveView(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EnableVBO(bool status) {
    // The bool is forwarded as is; this wrapper keeps no copy of the setting.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EnableVBO(swigCPtr, status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsVerticalSync() {
    // Reads the current setting from native code on each call rather than caching the value set by
    // SetVerticalSync.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_IsVerticalSync(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetVerticalSync(bool theToEnable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetVerticalSync(swigCPtr, theToEnable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool MemoryInfo(ref ulong theFreeBytes, ref TCollection.TCollection_AsciiString theInfo) {
    // theFreeBytes is marshaled by reference, so native code writes the free byte count straight
    // into the caller's variable. theInfo goes in as its native pointer, so text is written into
    // the existing string object; the ref on theInfo is never reassigned here.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_MemoryInfo(swigCPtr, ref theFreeBytes, TCollection.TCollection_AsciiString.getCPtr(theInfo));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float DefaultTextHeight() {
    // Returns the native float unchanged; TextSize takes its own height argument instead.
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DefaultTextHeight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void TextSize(Graphic3d_CView theView, string theText, float theHeight, ref float theWidth, ref float theAscent, ref float theDescent) {
    // The text is marshaled as a string, and the three ref floats receive the measured width,
    // ascent and descent for the given view and height.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TextSize(swigCPtr, Standard.Standard_Transient.getCPtr(theView), theText, theHeight, ref theWidth, ref theAscent, ref theDescent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InsertLayerBefore(int theNewLayerId, Graphic3d_ZLayerSettings theSettings, int theLayerAfter) {
    // theSettings is passed by its native pointer, and both layer ids are plain ints forwarded
    // without any check on the managed side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InsertLayerBefore(swigCPtr, theNewLayerId, Graphic3d_ZLayerSettings.getCPtr(theSettings), theLayerAfter);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InsertLayerAfter(int theNewLayerId, Graphic3d_ZLayerSettings theSettings, int theLayerBefore) {
    // Mirrors InsertLayerBefore, with the reference layer id passed in the last position.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InsertLayerAfter(swigCPtr, theNewLayerId, Graphic3d_ZLayerSettings.getCPtr(theSettings), theLayerBefore);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveZLayer(int theLayerId) {
    // The layer id is forwarded as is, with no check here that the layer exists.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveZLayer(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ZLayers(ref TColStd.TColStd_SequenceOfInteger theLayerSeq) {
    // The sequence is passed by its native pointer, so the native side fills the caller's existing
    // sequence object; the ref parameter is never reassigned.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZLayers(swigCPtr, TColStd.TColStd_SequenceOfInteger.getCPtr(theLayerSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetZLayerSettings(int theLayerId, Graphic3d_ZLayerSettings theSettings) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetZLayerSettings(swigCPtr, theLayerId, Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Graphic3d_ZLayerSettings ZLayerSettings(int theLayerId) {
    // Wraps the returned settings in a new Graphic3d_ZLayerSettings that owns the native object.
    Graphic3d_ZLayerSettings ret = new Graphic3d_ZLayerSettings(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZLayerSettings(swigCPtr, theLayerId), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ViewExists(Aspect.Aspect_Window theWindow, Graphic3d_CView theView) {
    // Both the window and the view are passed as native pointers, and the bool result comes
    // straight from native code.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ViewExists(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow), Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect.Aspect_DisplayConnection GetDisplayConnection() {
    // Like the other object-returning methods, the result is wrapped with ownership set to true.
    Aspect.Aspect_DisplayConnection ret = new Aspect.Aspect_DisplayConnection(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_GetDisplayConnection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NewIdentification() {
    // Returns the int produced by native code; no identifier is stored on the managed side.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_NewIdentification(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveIdentification(int theId) {
    // Forwards theId unchanged to native code.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveIdentification(swigCPtr, theId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // This overload and the one below call separate native entry points; this one passes theDepth
    // explicitly.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    // Calls a different native entry point that takes no depth argument.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Graphic3d_GraphicDriver DownCast(Standard.Standard_Transient T) {
    // Static and needs no instance: a new wrapper with ownership is always built around whatever
    // pointer the native cast returns.
    Graphic3d_GraphicDriver ret = new Graphic3d_GraphicDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static; wraps the native type descriptor in a new Standard_Type that owns it.
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
