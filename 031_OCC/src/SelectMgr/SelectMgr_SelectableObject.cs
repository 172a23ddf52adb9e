/*
 * Exposes a native selectable object to C# by forwarding every call through the P/Invoke class,
 * using the native pointer swigCPtr that the presentable-object base wrapper holds. Each method
 * makes its native call and then checks SWIGPendingException, rethrowing anything the native side
 * queued, so a native error surfaces as a C# exception only after the call returns. Native results
 * are wrapped in new C# objects, and the ownership flag given to each wrapper decides whether it
 * is responsible for the native memory it points to. Overloads map to separate native entry points
 * suffixed __SWIG_0 and __SWIG_1 rather than sharing one.
 */
namespace OCC.SelectMgr {
  public class SelectMgr_SelectableObject : OCC.PrsMgr.PrsMgr_PresentableObject {
    /// <summary>
    /// Adds no state of its own; the pointer and the ownership flag are kept by the base wrapper.
    /// </summary>
    public SelectMgr_SelectableObject(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so this class adds no work at that point.
    /// </summary>
    protected override void disposeUnused() {
    }

    /// <summary>
    /// Private helper that only forwards to the inherited checkTransientInheritance.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Declared static new so it hides the base class member of the same name; a call written
    /// against the base type gets the base's name, not this one.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual, so a C# subclass can replace this native query for callers that go through this
    /// wrapper.
    /// </summary>
    public virtual bool AcceptShapeDecomposition() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_AcceptShapeDecomposition(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The parameterless overload uses its own native entry point instead of passing a default mode
    /// from C#, so any default that applies is decided natively.
    /// </summary>
    public void RecomputePrimitives() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_RecomputePrimitives__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theMode is forwarded unchanged, with no range check on the C# side.
    /// </summary>
    public void RecomputePrimitives(int theMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_RecomputePrimitives__SWIG_1(swigCPtr, theMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The selection goes to native code as a handle pointer from Standard_Transient.getCPtr, and
    /// this wrapper keeps no managed reference to aSelection after the call.
    /// </summary>
    public void AddSelection(OCC.SelectMgr.SelectMgr_Selection aSelection, int aMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_AddSelection(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSelection), aMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This overload and the one below reach different native entry points, so the parameterless
    /// form does not simply pass a fixed update value from C#.
    /// </summary>
    public void ClearSelections(bool update) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelections__SWIG_0(swigCPtr, update);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearSelections() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelections__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is marked as owning its native pointer, unlike Selections below, which borrows;
    /// each call builds a distinct C# object for the same mode.
    /// </summary>
    public OCC.SelectMgr.SelectMgr_Selection Selection(int theMode) {
      OCC.SelectMgr.SelectMgr_Selection ret = new OCC.SelectMgr.SelectMgr_Selection(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Selection(swigCPtr, theMode), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Answers for one mode number without building a wrapper, unlike Selection(theMode).
    /// </summary>
    public bool HasSelection(int theMode) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HasSelection(swigCPtr, theMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built with ownership false and this object as parent; going by the three-argument
    /// constructor pattern in SelectMgr_SelectableObjectSet, a non-owning wrapper keeps its parent
    /// referenced, so this object stays reachable while the sequence is used.
    /// </summary>
    public OCC.SelectMgr.SelectMgr_SequenceOfSelection Selections() {
      OCC.SelectMgr.SelectMgr_SequenceOfSelection ret = new OCC.SelectMgr.SelectMgr_SequenceOfSelection(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Selections(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void UpdateTransformations(OCC.SelectMgr.SelectMgr_Selection aSelection) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateTransformations(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSelection));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The owner sequence is passed through SelectMgr_SequenceOfOwner.getCPtr as a plain value
    /// pointer, while the presentation manager goes through Standard_Transient.getCPtr as a handle.
    /// </summary>
    public virtual void HilightSelected(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, OCC.SelectMgr.SelectMgr_SequenceOfOwner theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightSelected(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), OCC.SelectMgr.SelectMgr_SequenceOfOwner.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ClearSelected() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelected(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ClearDynamicHighlight(OCC.PrsMgr.PrsMgr_PresentationManager theMgr) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearDynamicHighlight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMgr));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// All three arguments are handle types converted through Standard_Transient.getCPtr before the
    /// native call.
    /// </summary>
    public virtual void HilightOwnerWithColor(OCC.PrsMgr.PrsMgr_PresentationManager thePM, OCC.Prs3d.Prs3d_Drawer theStyle, OCC.SelectMgr.SelectMgr_EntityOwner theOwner) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightOwnerWithColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePM), OCC.Standard.Standard_Transient.getCPtr(theStyle), OCC.Standard.Standard_Transient.getCPtr(theOwner));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the native flag that SetAutoHilight writes; because both are virtual, a subclass that
    /// overrides one changes what the pair reports.
    /// </summary>
    public virtual bool IsAutoHilight() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_IsAutoHilight(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetAutoHilight(bool theAutoHilight) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAutoHilight(swigCPtr, theAutoHilight);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning wrapper built with new, so each call yields a distinct C# object even when
    /// the native structure is the same; compare native pointers, not references.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_Structure GetHilightPresentation(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr) {
      OCC.Graphic3d.Graphic3d_Structure ret = new OCC.Graphic3d.Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetHilightPresentation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same wrapping as GetHilightPresentation, so the same rule on comparing results holds.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_Structure GetSelectPresentation(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr) {
      OCC.Graphic3d.Graphic3d_Structure ret = new OCC.Graphic3d.Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetSelectPresentation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theToRemove is passed straight to native code; both of its values are handled on the native
    /// side.
    /// </summary>
    public virtual void ErasePresentations(bool theToRemove) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ErasePresentations(swigCPtr, theToRemove);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like RecomputePrimitives, the mode and no-mode forms use separate native entry points.
    /// </summary>
    public void UpdateSelection(int theMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateSelection__SWIG_0(swigCPtr, theMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void UpdateSelection() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateSelection__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The one-argument overload below has its own entry point and supplies no mode from C#.
    /// </summary>
    public void SetAssemblyOwner(OCC.SelectMgr.SelectMgr_EntityOwner theOwner, int theMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAssemblyOwner__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner), theMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetAssemblyOwner(OCC.SelectMgr.SelectMgr_EntityOwner theOwner) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAssemblyOwner__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the mode number as the native side reports it, the same kind of int mode that
    /// HasSelection and Selection take.
    /// </summary>
    public int GlobalSelectionMode() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GlobalSelectionMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native owner in a new owning C# object, so repeated calls give distinct
    /// references.
    /// </summary>
    public virtual OCC.SelectMgr.SelectMgr_EntityOwner GlobalSelOwner() {
      OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GlobalSelOwner(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OCC.SelectMgr.SelectMgr_EntityOwner GetAssemblyOwner() {
      OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetAssemblyOwner(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overrides the base DumpJson overloads one for one, so a base-typed reference dispatches
    /// here; theDepth is forwarded unchanged.
    /// </summary>
    public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is always built with new, so it is never a null reference; the outcome of the
    /// cast has to be judged from the wrapped pointer instead.
    /// </summary>
    public static OCC.SelectMgr.SelectMgr_SelectableObject DownCast(OCC.Standard.Standard_Transient T) {
      OCC.SelectMgr.SelectMgr_SelectableObject ret = new OCC.SelectMgr.SelectMgr_SelectableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static like get_type_name, so it describes this class whatever the runtime type of any
    /// instance.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
