/*
 * Wraps a native selector object behind a managed class: every method passes the wrapped pointer,
 * swigCPtr, and its arguments to one native entry point in OCCwrapCSharpPINVOKE. After each call
 * it checks SWIGPendingException and rethrows any pending exception, so native failures reach the
 * managed caller only after the call returns. Results that are native objects are wrapped in new
 * managed objects each time. Most of these wrappers own their pointer, but the one from GetManager
 * does not. The picking overloads and the result readers (NbPicked, Picked, PickedEntity,
 * PickedPoint) all act on the same native instance, so results are read from whatever state that
 * instance holds after a pick.
 */
using System;
using OCC.AIS;
using OCC.Image;
using OCC.Select3D;
using OCC.Standard;
using OCC.StdSelect;
using OCC.SWIG;
using OCC.TColgp;
using OCC.TColStd;
using OCC.TCollection;
using OCC.V3d;
using OCC.gp;

namespace OCC.SelectMgr {
/// <summary>
/// The native object is held as swigCPtr, inherited from Standard_Transient, so all instance
/// methods below act on the one native selector this wrapper points to.
/// </summary>
public class SelectMgr_ViewerSelector : Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether releasing this
  /// wrapper also releases the native object, so passing true for a pointer owned elsewhere would
  /// release it twice.
  /// </summary>
  public SelectMgr_ViewerSelector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Adds no cleanup of its own; releasing the native object is left entirely to the base class.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Static, so no instance pointer is passed; the pending-exception check after the call means a
  /// native error discards the returned string and throws instead.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native selector and passes true, so this wrapper owns it and is responsible for
  /// its release.
  /// </summary>
  public SelectMgr_ViewerSelector() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_ViewerSelector(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only counterpart to SetPixelTolerance; PixelTolerance below is a separate native query,
  /// so the two getters need not return the same number.
  /// </summary>
  public int CustomPixelTolerance() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_CustomPixelTolerance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The integer goes to native code unchanged; no range check happens on the managed side.
  /// </summary>
  public void SetPixelTolerance(int theTolerance) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetPixelTolerance(swigCPtr, theTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Sensitivity() {
    double ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Sensitivity(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int PixelTolerance() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_PixelTolerance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a managed subclass can replace it; the base version only forwards to the native
  /// sort.
  /// </summary>
  public virtual void SortResult() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SortResult(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper, so two calls give two distinct managed objects even
  /// when they wrap the same native owner; compare them by their native identity, not by reference.
  /// </summary>
  public SelectMgr_EntityOwner OnePicked() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_OnePicked(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToPickClosest() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ToPickClosest(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes effect on the native selector and can be read back with ToPickClosest.
  /// </summary>
  public void SetPickClosest(bool theToPreferClosest) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetPickClosest(swigCPtr, theToPreferClosest);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# accepts any int here, so a value with no named
  /// member passes through without error.
  /// </summary>
  public SelectMgr_TypeOfDepthTolerance DepthToleranceType() {
    SelectMgr_TypeOfDepthTolerance ret = (SelectMgr_TypeOfDepthTolerance)OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DepthToleranceType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double DepthTolerance() {
    double ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DepthTolerance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int, the same mapping DepthToleranceType reverses when
  /// reading it back.
  /// </summary>
  public void SetDepthTolerance(SelectMgr_TypeOfDepthTolerance theType, double theTolerance) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetDepthTolerance(swigCPtr, (int)theType, theTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the count that bounds the rank passed to Picked, PickedEntity and PickedPoint.
  /// </summary>
  public int NbPicked() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_NbPicked(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards only the clear of picked results, while Clear below is a separate native call.
  /// </summary>
  public void ClearPicked() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ClearPicked(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rank goes to native code unchecked on the managed side; each call allocates a new owning
  /// wrapper, so loops over many ranks create one managed object per call.
  /// </summary>
  public SelectMgr_EntityOwner Picked(int theRank) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Picked(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same rank argument as Picked, returning the sensitive entity through a new owning wrapper.
  /// </summary>
  public Select3D_SensitiveEntity PickedEntity(int theRank) {
    Select3D_SensitiveEntity ret = new Select3D_SensitiveEntity(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_PickedEntity(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the point as a new owning gp_Pnt wrapper; changing it does not feed back into the
  /// selector through this code.
  /// </summary>
  public gp_Pnt PickedPoint(int theRank) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_PickedPoint(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from native code; the object is passed by its native pointer
  /// only.
  /// </summary>
  public bool RemovePicked(SelectMgr_SelectableObject theObject) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemovePicked(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(SelectMgr_SelectableObject theObject) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Contains(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref keyword is used only to read the list's native pointer; the variable is never
  /// reassigned, so any result lands in the caller's existing list object rather than in a new one.
  /// The wanted state is sent as its int value.
  /// </summary>
  public bool Modes(SelectMgr_SelectableObject theSelectableObject, ref TColStd_ListOfInteger theModeList, SelectMgr_StateOfSelection theWantedState) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Modes__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theSelectableObject), TColStd_ListOfInteger.getCPtr(theModeList), (int)theWantedState);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but without a wanted state, so whatever native default applies is
  /// used.
  /// </summary>
  public bool Modes(SelectMgr_SelectableObject theSelectableObject, ref TColStd_ListOfInteger theModeList) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Modes__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theSelectableObject), TColStd_ListOfInteger.getCPtr(theModeList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object and mode integer are forwarded as given; IsInside below takes the same arguments
  /// and is a separate native query.
  /// </summary>
  public bool IsActive(SelectMgr_SelectableObject theSelectableObject, int theMode) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_IsActive(swigCPtr, Standard_Transient.getCPtr(theSelectableObject), theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInside(SelectMgr_SelectableObject theSelectableObject, int theMode) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_IsInside(swigCPtr, Standard_Transient.getCPtr(theSelectableObject), theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the state of one selection as an enum cast from the native int.
  /// </summary>
  public SelectMgr_StateOfSelection Status(SelectMgr_Selection theSelection) {
    SelectMgr_StateOfSelection ret = (SelectMgr_StateOfSelection)OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Status__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theSelection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload on the argument type: for a selectable object the result is a text report wrapped as
  /// an owning TCollection_AsciiString, not an enum.
  /// </summary>
  public TCollection_AsciiString Status(SelectMgr_SelectableObject theSelectableObject) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Status__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theSelectableObject)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; whatever is found goes into the list the caller passes, so the caller must
  /// supply a live list.
  /// </summary>
  public void ActiveOwners(AIS_NListOfEntityOwner theOwners) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ActiveOwners(swigCPtr, AIS_NListOfEntityOwner.getCPtr(theOwners));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registration calls such as this one and the removal and move calls below change the native
  /// selector's object set, which SelectableObjects reads back.
  /// </summary>
  public void AddSelectableObject(SelectMgr_SelectableObject theObject) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AddSelectableObject(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the object and the selection are passed by native pointer; RemoveSelectionOfObject takes
  /// the same pair.
  /// </summary>
  public void AddSelectionToObject(SelectMgr_SelectableObject theObject, SelectMgr_Selection theSelection) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AddSelectionToObject(swigCPtr, Standard_Transient.getCPtr(theObject), Standard_Transient.getCPtr(theSelection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MoveSelectableObject(SelectMgr_SelectableObject theObject) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_MoveSelectableObject(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSelectableObject(SelectMgr_SelectableObject theObject) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemoveSelectableObject(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSelectionOfObject(SelectMgr_SelectableObject theObject, SelectMgr_Selection theSelection) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemoveSelectionOfObject(swigCPtr, Standard_Transient.getCPtr(theObject), Standard_Transient.getCPtr(theSelection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIsForce is forwarded as given; the parameterless overload calls a separate native entry so
  /// the native default applies.
  /// </summary>
  public void RebuildObjectsTree(bool theIsForce) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildObjectsTree__SWIG_0(swigCPtr, theIsForce);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RebuildObjectsTree() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildObjectsTree__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object counterpart to RebuildObjectsTree, with the same forced and default overload pair.
  /// </summary>
  public void RebuildSensitivesTree(SelectMgr_SelectableObject theObject, bool theIsForce) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildSensitivesTree__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theObject), theIsForce);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RebuildSensitivesTree(SelectMgr_SelectableObject theObject) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildSensitivesTree__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other getters, the wrapper is built with ownership false and receives this
  /// selector, so disposing the returned manager never releases native memory and the manager
  /// wrapper holds a link back to its selector.
  /// </summary>
  public SelectMgr_SelectingVolumeManager GetManager() {
    SelectMgr_SelectingVolumeManager ret = new SelectMgr_SelectingVolumeManager(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_GetManager(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the native object set.
  /// </summary>
  public SelectMgr_SelectableObjectSet SelectableObjects() {
    SelectMgr_SelectableObjectSet ret = new SelectMgr_SelectableObjectSet(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SelectableObjects(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetSelectionActivationStatus() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ResetSelectionActivationStatus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is forwarded unchanged to the native selector.
  /// </summary>
  public void AllowOverlapDetection(bool theIsToAllow) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AllowOverlapDetection(swigCPtr, theIsToAllow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single pixel pick: coordinates are in view pixels, and the view supplies the projection that
  /// turns them into a selection volume.
  /// </summary>
  public void Pick(int theXPix, int theYPix, V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Pick__SWIG_0(swigCPtr, theXPix, theYPix, Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rectangle pick given by two pixel corners, forwarded in min/max order as passed, with no
  /// swapping or validation here.
  /// </summary>
  public void Pick(int theXPMin, int theYPMin, int theXPMax, int theYPMax, V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Pick__SWIG_1(swigCPtr, theXPMin, theYPMin, theXPMax, theYPMax, Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Polyline pick: the whole 2D point array goes to native code by pointer.
  /// </summary>
  public void Pick(TColgp_Array1OfPnt2d thePolyline, V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Pick__SWIG_2(swigCPtr, TColgp_Array1OfPnt2d.getCPtr(thePolyline), Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis pick: selection is driven by a gp_Ax1 rather than screen pixels, with the view still
  /// passed along.
  /// </summary>
  public void Pick(gp_Ax1 theAxis, V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Pick__SWIG_3(swigCPtr, gp_Ax1.getCPtr(theAxis), Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Renders selection data into the caller's image; the bool result comes from native code, and
  /// thePickedIndex picks which detected result is used.
  /// </summary>
  public bool ToPixMap(Image_PixMap theImage, V3d_View theView, StdSelect_TypeOfSelectionImage theType, int thePickedIndex) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ToPixMap__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theImage), Standard_Transient.getCPtr(theView), (int)theType, thePickedIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above, leaving the picked index to the native default.
  /// </summary>
  public bool ToPixMap(Image_PixMap theImage, V3d_View theView, StdSelect_TypeOfSelectionImage theType) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ToPixMap__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theImage), Standard_Transient.getCPtr(theView), (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shows sensitive data in the given view; ClearSensitive below removes it from the same view.
  /// </summary>
  public void DisplaySensitive(V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DisplaySensitive__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSensitive(V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ClearSensitive(swigCPtr, Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shows one selection placed by theTrsf; theToClearOthers is forwarded as given, and the shorter
  /// overload leaves it to the native default.
  /// </summary>
  public void DisplaySensitive(SelectMgr_Selection theSel, gp_Trsf theTrsf, V3d_View theView, bool theToClearOthers) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DisplaySensitive__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theSel), gp_Trsf.getCPtr(theTrsf), Standard_Transient.getCPtr(theView), theToClearOthers);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplaySensitive(SelectMgr_Selection theSel, gp_Trsf theTrsf, V3d_View theView) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DisplaySensitive__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theSel), gp_Trsf.getCPtr(theTrsf), Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into a native stream handle; theDepth is forwarded unchanged, and the overload without
  /// it uses the native default.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The thread count is forwarded unchanged with the flag; the overload without it lets native
  /// code choose.
  /// </summary>
  public void SetToPrebuildBVH(bool theToPrebuild, int theThreadsNum) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetToPrebuildBVH__SWIG_0(swigCPtr, theToPrebuild, theThreadsNum);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetToPrebuildBVH(bool theToPrebuild) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetToPrebuildBVH__SWIG_1(swigCPtr, theToPrebuild);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queues one entity for a tree build; WaitForBVHBuild below blocks until queued builds are done.
  /// </summary>
  public void QueueBVHBuild(Select3D_SensitiveEntity theEntity) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_QueueBVHBuild(swigCPtr, Standard_Transient.getCPtr(theEntity));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WaitForBVHBuild() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_WaitForBVHBuild(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag set by SetToPrebuildBVH.
  /// </summary>
  public bool ToPrebuildBVH() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ToPrebuildBVH(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper around whatever pointer native code returns, so the result
  /// is never a C# null even when the cast fails on the native side.
  /// </summary>
  public static SelectMgr_ViewerSelector DownCast(Standard_Transient T) {
    SelectMgr_ViewerSelector ret = new SelectMgr_ViewerSelector(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type descriptor, returned as a new owning Standard_Type wrapper on each call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
