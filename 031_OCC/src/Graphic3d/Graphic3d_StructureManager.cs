/*
 * Exposes a native structure manager to managed code. Each method passes swigCPtr and the native
 * pointers of its arguments to one interop entry point. It then checks the pending-exception slot
 * and rethrows there, so a native error becomes a managed exception right after the call. Methods
 * that return objects wrap the returned pointer in a new managed wrapper with ownership set to
 * true, and they do this on every call. Overloads such as Update() and Update(int) map to separate
 * native entry points by suffix rather than filling in defaults here.
 */
namespace OCC.Graphic3d {
using System;

public class Graphic3d_StructureManager : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer without creating a manager; both the public constructor and
  /// DownCast route through it.
  /// </summary>
  public Graphic3d_StructureManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}


  /// <summary>
  /// The empty override means this class adds no cleanup step of its own at this point.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// Static, so the name comes from the native side with no instance or pointer needed.
  /// </summary>
  public static String get_type_name() {
    String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native manager from theDriver's native pointer and takes ownership of it (true).
  /// </summary>
  public Graphic3d_StructureManager(Graphic3d_GraphicDriver theDriver) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_StructureManager(OCC.Standard.Standard_Transient.getCPtr(theDriver)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLayerId is forwarded as a plain int, and no range check is made on this side.
  /// </summary>
  public virtual void Update(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Update__SWIG_0(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point rather than passing a default layer id chosen here.
  /// </summary>
  public virtual void Update() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Update__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Remove() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Remove(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Erase() and Erase(theStructure) go to different native entry points (suffix 0 and suffix 1).
  /// </summary>
  public virtual void Erase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Erase__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SG is passed by ref, but only its native pointer crosses over; the caller's variable is never
  /// reassigned here.
  /// </summary>
  public void DisplayedStructures(ref Graphic3d_MapOfStructure SG) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DisplayedStructures(swigCPtr, Graphic3d_MapOfStructure.getCPtr(SG));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as DisplayedStructures: only the map's native pointer is passed, and the ref
  /// variable stays unchanged.
  /// </summary>
  public void HighlightedStructures(ref Graphic3d_MapOfStructure SG) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_HighlightedStructures(swigCPtr, Graphic3d_MapOfStructure.getCPtr(SG));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ReCompute(Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ReCompute__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the one-argument overload, this also passes theProjector's native pointer.
  /// </summary>
  public virtual void ReCompute(Graphic3d_Structure theStructure, Graphic3d_DataStructureManager theProjector) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ReCompute__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), OCC.Standard.Standard_Transient.getCPtr(theProjector));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theWithDestruction is forwarded unchanged to the native call.
  /// </summary>
  public virtual void Clear(Graphic3d_Structure theStructure, bool theWithDestruction) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Clear(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), theWithDestruction);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order of the arguments matters: theMother goes first and theDaughter second, and
  /// Disconnect takes them in the same order.
  /// </summary>
  public virtual void Connect(Graphic3d_Structure theMother, Graphic3d_Structure theDaughter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Connect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMother), OCC.Standard.Standard_Transient.getCPtr(theDaughter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Disconnect(Graphic3d_Structure theMother, Graphic3d_Structure theDaughter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Disconnect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMother), OCC.Standard.Standard_Transient.getCPtr(theDaughter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Display(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Erase(Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Erase__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Highlight(Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Highlight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetTransform(Graphic3d_Structure theStructure, OCC.TopLoc.TopLoc_Datum3D theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_SetTransform(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), OCC.Standard.Standard_Transient.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both priorities are cast to int before the call, so only the enum's numeric value reaches the
  /// native side.
  /// </summary>
  public virtual void ChangeDisplayPriority(Graphic3d_Structure theStructure, Graphic3d_DisplayPriority theOldPriority, Graphic3d_DisplayPriority theNewPriority) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ChangeDisplayPriority(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), (int)theOldPriority, (int)theNewPriority);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLayerId is forwarded as a plain int, as in Update(int).
  /// </summary>
  public virtual void ChangeZLayer(Graphic3d_Structure theStructure, int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ChangeZLayer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call builds a new Graphic3d_GraphicDriver wrapper with ownership true, so two calls give
  /// two distinct managed objects.
  /// </summary>
  public Graphic3d_GraphicDriver GraphicDriver() {
    Graphic3d_GraphicDriver ret = new Graphic3d_GraphicDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_GraphicDriver(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the int from the native call for theView; UnIdentification takes a view in the same
  /// way.
  /// </summary>
  public int Identification(Graphic3d_CView theView) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Identification__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnIdentification(Graphic3d_CView theView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnIdentification(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int MaxNumOfViews() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_MaxNumOfViews(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload is keyed on an int id rather than a view, and it returns a new structure wrapper
  /// with ownership true.
  /// </summary>
  public virtual Graphic3d_Structure Identification(int AId) {
    Graphic3d_Structure ret = new Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Identification__SWIG_1(swigCPtr, AId), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void UnHighlight(Graphic3d_Structure AStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnHighlight__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(AStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The no-argument UnHighlight uses a native entry point separate from the one for a single
  /// structure.
  /// </summary>
  public virtual void UnHighlight() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnHighlight__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecomputeStructures() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RecomputeStructures__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the parameterless overload, this passes theStructures as a native map pointer.
  /// </summary>
  public void RecomputeStructures(Graphic3d_Map_Graphic3d_Structure theStructures) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RecomputeStructures__SWIG_1(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theStructures));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both theObject and theAffinity cross over as Standard_Transient native pointers;
  /// UnregisterObject takes only the object.
  /// </summary>
  public void RegisterObject(OCC.Standard.Standard_Transient theObject, Graphic3d_ViewAffinity theAffinity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RegisterObject(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), OCC.Standard.Standard_Transient.getCPtr(theAffinity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnregisterObject(OCC.Standard.Standard_Transient theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnregisterObject(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_ViewAffinity ObjectAffinity(OCC.Standard.Standard_Transient theObject) {
    // Every call returns a new Graphic3d_ViewAffinity wrapper that owns its pointer (true).
    Graphic3d_ViewAffinity ret = new Graphic3d_ViewAffinity(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ObjectAffinity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call and is returned only after the pending-exception
  /// check.
  /// </summary>
  public bool IsDeviceLost() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_IsDeviceLost(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDeviceLost() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_SetDeviceLost(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is forwarded as given; the overload without it uses a separate native entry point.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned reference is never null, because a new wrapper is always built around whatever
  /// pointer the native cast returns.
  /// </summary>
  public static Graphic3d_StructureManager DownCast(global::OCC.Standard.Standard_Transient T) {
    Graphic3d_StructureManager ret = new Graphic3d_StructureManager(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it returns a new Standard_Type wrapper with ownership true on each call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
