/*
 * Exposes a native 3D graphic structure to C#. The class declares no fields of its own and keeps
 * its state on the native side. Each wrapped operation forwards to one matching entry point in
 * OCCwrapCSharpPINVOKE; instance members pass the inherited swigCPtr first. On the way in,
 * transient objects become native pointers through getCPtr, enums become ints, and numbers and
 * flags pass through unchanged. After every native call the static pending-exception flag is
 * tested and any stored exception is rethrown, so native failures surface right after the call
 * that caused them. Returned handles come back as new managed wrappers, and all of them but the
 * group sequence take ownership of the native memory.
 */
namespace OCC {
  namespace Graphic3d {
    using System;
    
    /// <summary>
    /// Inherits the native pointer and its ownership flag from Standard_Transient, so every member
    /// below works through that inherited swigCPtr rather than anything declared here.
    /// </summary>
    public class Graphic3d_Structure : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Adopts an existing native pointer, and cMemoryOwn tells the base whether this wrapper owns
      /// it. Both public constructors chain here with true, and DownCast calls it with true as
      /// well.
      /// </summary>
      public Graphic3d_Structure(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      /// <summary>
      /// The override is empty, so at this hook nothing happens for this type beyond what the base
      /// class does.
      /// </summary>
      protected override void disposeUnused() {}
      
        /// <summary>
        /// Private helper that does nothing but forward to the inherited inheritance check.
        /// </summary>
        private void ensureTransientInheritance() {
          checkTransientInheritance();
        }
      
  /// <summary>
  /// Static, so no native instance is needed. The native string is held in ret and returned only
  /// when the call left no exception pending.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_get_type_name();
    // The native layer leaves a failure in a static pending slot, and Retrieve takes it out so it
    // is thrown here in managed code. Without this check the failure would pass silently and the
    // caller would receive whatever value came back. Every wrapper below repeats this step
    // directly after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created in the constructor initializer, before this body runs. So if the
  /// pending check throws, a managed wrapper already holds the new pointer with ownership set. Both
  /// the manager and theLinkPrs travel as native pointers.
  /// </summary>
  public Graphic3d_Structure(Graphic3d_StructureManager theManager, Graphic3d_Structure theLinkPrs) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Structure__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theManager), OCC.Standard.Standard_Transient.getCPtr(theLinkPrs)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the manager's pointer is sent, which selects the second native constructor entry.
  /// Creation order and the pending check work as in the two-argument form.
  /// </summary>
  public Graphic3d_Structure(Graphic3d_StructureManager theManager) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Structure__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theManager)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WithDestruction passes through untouched, and its meaning is decided on the native side.
  /// </summary>
  public virtual void Clear(bool WithDestruction) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Clear__SWIG_0(swigCPtr, WithDestruction);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload instead of supplying a flag from here, so any default for
  /// WithDestruction is chosen natively.
  /// </summary>
  public virtual void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual: an override that does not call base.Display() never reaches the native call. The same
  /// holds for Erase, Clear, Compute and the other virtual members.
  /// </summary>
  public virtual void Display() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Display(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum. C# accepts that cast for any int, so a value with
  /// no named member comes back as is instead of failing.
  /// </summary>
  public Graphic3d_DisplayPriority DisplayPriority() {
    Graphic3d_DisplayPriority ret = (Graphic3d_DisplayPriority)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DisplayPriority(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum's underlying int, which reaches the same kind of storage as the int overload
  /// below but through a different native entry.
  /// </summary>
  public void SetDisplayPriority(Graphic3d_DisplayPriority thePriority) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetDisplayPriority__SWIG_0(swigCPtr, (int)thePriority);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw number goes out with no range check on this side, so validation, if any, happens
  /// natively.
  /// </summary>
  public void SetDisplayPriority(int thePriority) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetDisplayPriority__SWIG_1(swigCPtr, thePriority);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The reset happens entirely in native code; nothing is computed or remembered in the wrapper.
  /// </summary>
  public void ResetDisplayPriority() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ResetDisplayPriority(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The structure is erased natively; see Display for how overriding affects this call.
  /// </summary>
  public virtual void Erase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Erase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToUpdateMgr passes through as given, and the style object goes as a transient native
  /// pointer.
  /// </summary>
  public void Highlight(Graphic3d_PresentationAttributes theStyle, bool theToUpdateMgr) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Highlight__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle), theToUpdateMgr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves the update choice to its own native overload rather than passing a default from here.
  /// </summary>
  public void Highlight(Graphic3d_PresentationAttributes theStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Highlight__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One of three Remove overloads, each bound to a distinct native entry. This one takes no
  /// argument and acts on the structure itself.
  /// </summary>
  public void Remove() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual hook that runs the native bounding-box calculation. The result is not returned here
  /// and is read later through MinMaxValues.
  /// </summary>
  public virtual void CalculateBoundBox() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_CalculateBoundBox(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the flag is forwarded; IsInfinite reads the stored state back from native code.
  /// </summary>
  public void SetInfiniteState(bool theToSet) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetInfiniteState(swigCPtr, theToSet);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer id is an unchecked int passed straight through, and GetZLayer returns it from native
  /// storage.
  /// </summary>
  public void SetZLayer(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetZLayer(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetZLayer() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GetZLayer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sequence is passed as a transient handle pointer, so the native side receives the same
  /// object rather than a managed copy.
  /// </summary>
  public void SetClipPlanes(Graphic3d_SequenceOfHClipPlane thePlanes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetClipPlanes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlanes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_SequenceOfHClipPlane ClipPlanes() {
    // Each call builds a fresh owning wrapper, so two calls never return reference-equal objects
    // even when they refer to the same native sequence.
    Graphic3d_SequenceOfHClipPlane ret = new Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ClipPlanes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The visibility flag goes out unchanged and is read back through IsVisible.
  /// </summary>
  public void SetVisible(bool AValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetVisible(swigCPtr, AValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the enum's int value; Visual reads it back through the same cast rules as
  /// DisplayPriority.
  /// </summary>
  public virtual void SetVisual(Graphic3d_TypeOfStructure AVisual) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetVisual(swigCPtr, (int)AVisual);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both limits go out in the given order. Nothing here checks that LimitInf does not exceed
  /// LimitSup.
  /// </summary>
  public void SetZoomLimit(double LimitInf, double LimitSup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetZoomLimit(swigCPtr, LimitInf, LimitSup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored natively; no managed field mirrors it.
  /// </summary>
  public void SetIsForHighlight(bool isForHighlight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetIsForHighlight(swigCPtr, isForHighlight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Undoes highlighting natively; IsHighlighted reflects the result.
  /// </summary>
  public void UnHighlight() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_UnHighlight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the native compute step. Because the method is virtual, a subclass override replaces this
  /// call unless it calls base.
  /// </summary>
  public virtual void Compute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the camera and the target structure are passed as native pointers, with the target
  /// structure as the second argument.
  /// </summary>
  public virtual void computeHLR(Graphic3d_Camera theProjector, Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_computeHLR(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProjector), OCC.Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The camera goes as a transient pointer, and the recomputed transformation stays on the native
  /// side.
  /// </summary>
  public virtual void RecomputeTransformation(Graphic3d_Camera theProjector) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_RecomputeTransformation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProjector));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless ReCompute uses its own native entry instead of passing an empty projector.
  /// </summary>
  public void ReCompute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ReCompute__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The projector is passed as a transient native pointer to the second ReCompute entry.
  /// </summary>
  public void ReCompute(Graphic3d_DataStructureManager aProjector) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ReCompute__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aProjector));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_SequenceOfGroup Groups() {
    // This is the only wrapper returned with ownership false, and it is the only one handed this
    // structure as an extra argument. So the sequence does not free the native groups, which stay
    // tied to this structure.
    Graphic3d_SequenceOfGroup ret = new Graphic3d_SequenceOfGroup(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Groups(swigCPtr), false, (object)this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is fetched from native code on every call and is not cached.
  /// </summary>
  public int NumberOfGroups() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_NumberOfGroups(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the group returned by the native call with ownership true. CurrentGroup builds its
  /// wrapper the same way, so each call yields a separate managed object.
  /// </summary>
  public Graphic3d_Group NewGroup() {
    Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_NewGroup(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native current group rather than a stored reference.
  /// </summary>
  public Graphic3d_Group CurrentGroup() {
    Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_CurrentGroup(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The style comes back as a new owning wrapper on each call.
  /// </summary>
  public Graphic3d_PresentationAttributes HighlightStyle() {
    Graphic3d_PresentationAttributes ret = new Graphic3d_PresentationAttributes(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_HighlightStyle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the other Is queries below read native state on each call. A value read earlier can
  /// be out of date after a later setter or Remove.
  /// </summary>
  public bool IsDeleted() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsDeleted(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, like the other overridable queries, so an override may answer without reaching native
  /// code.
  /// </summary>
  public virtual bool IsDisplayed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsDisplayed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asked of the native structure each time, and not derived from NumberOfGroups on this side.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the flag last set through SetInfiniteState as stored natively.
  /// </summary>
  public bool IsInfinite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsInfinite(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the highlight state that Highlight and UnHighlight change natively.
  /// </summary>
  public virtual bool IsHighlighted() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsHighlighted(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native transformed state; nothing is computed here.
  /// </summary>
  public bool IsTransformed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsTransformed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the visibility that SetVisible stores.
  /// </summary>
  public bool IsVisible() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsVisible(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning box wrapper, and the flag passes through to the native bounds query.
  /// </summary>
  public OCC.Bnd.Bnd_Box MinMaxValues(bool theToIgnoreInfiniteFlag) {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_MinMaxValues__SWIG_0(swigCPtr, theToIgnoreInfiniteFlag), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native overload, so whatever default applies to the infinite flag is chosen
  /// there.
  /// </summary>
  public OCC.Bnd.Bnd_Box MinMaxValues() {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_MinMaxValues__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int to the enum without validation, as DisplayPriority does.
  /// </summary>
  public Graphic3d_TypeOfStructure Visual() {
    Graphic3d_TypeOfStructure ret = (Graphic3d_TypeOfStructure)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Visual(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: neither structure needs to be this one, and the connection type is sent as its int
  /// value.
  /// </summary>
  public static bool AcceptConnection(Graphic3d_Structure theStructure1, Graphic3d_Structure theStructure2, Graphic3d_TypeOfConnection theType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_AcceptConnection(OCC.Standard.Standard_Transient.getCPtr(theStructure1), OCC.Standard.Standard_Transient.getCPtr(theStructure2), (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the only output channel here is the SG map, which is passed by its own
  /// native pointer. Descendants uses the same shape.
  /// </summary>
  public void Ancestors(Graphic3d_MapOfStructure SG) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Ancestors(swigCPtr, Graphic3d_MapOfStructure.getCPtr(SG));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards theWithCheck unchanged, so any check on the connection happens natively.
  /// </summary>
  public void Connect(Graphic3d_Structure theStructure, Graphic3d_TypeOfConnection theType, bool theWithCheck) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), (int)theType, theWithCheck);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the check flag and relies on a second native overload for it.
  /// </summary>
  public void Connect(Graphic3d_Structure theStructure, Graphic3d_TypeOfConnection theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure), (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the other structure's pointer, with no connection type, to a third native entry.
  /// </summary>
  public void Connect(Graphic3d_Structure thePrs) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrs));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills nothing on the managed side; any result reaches the caller only through SG.
  /// </summary>
  public void Descendants(Graphic3d_MapOfStructure SG) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Descendants(swigCPtr, Graphic3d_MapOfStructure.getCPtr(SG));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other structure's pointer to the native disconnect.
  /// </summary>
  public void Disconnect(Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Disconnect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the parameterless Remove, this overload names another structure to act on.
  /// </summary>
  public void Remove(Graphic3d_Structure thePrs) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrs));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The connection type is sent as an int, and every matching link is handled natively.
  /// </summary>
  public void DisconnectAll(Graphic3d_TypeOfConnection AType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DisconnectAll(swigCPtr, (int)AType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native call with no arguments besides this structure.
  /// </summary>
  public void RemoveAll() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_RemoveAll(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and it takes a different map type from Ancestors and Descendants. theSet is the only
  /// way any result can come back.
  /// </summary>
  public static void Network(Graphic3d_Structure theStructure, Graphic3d_TypeOfConnection theType, Graphic3d_Map_Graphic3d_Structure theSet) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Network(OCC.Standard.Standard_Transient.getCPtr(theStructure), (int)theType, Graphic3d_Map_Graphic3d_Structure.getCPtr(theSet));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The owner is an opaque IntPtr passed as is. Nothing here wraps it, converts it or keeps its
  /// target alive.
  /// </summary>
  public void SetOwner(global::System.IntPtr theOwner) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetOwner(swigCPtr, theOwner);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored raw pointer unchanged, with no wrapper and no ownership.
  /// </summary>
  public global::System.IntPtr Owner() {
    global::System.IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Owner(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes to native storage and is read back through HLRValidation.
  /// </summary>
  public void SetHLRValidation(bool theFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetHLRValidation(swigCPtr, theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native flag each time without caching it.
  /// </summary>
  public bool HLRValidation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_HLRValidation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native transformation datum.
  /// </summary>
  public OCC.TopLoc.TopLoc_Datum3D Transformation() {
    OCC.TopLoc.TopLoc_Datum3D ret = new OCC.TopLoc.TopLoc_Datum3D(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The datum is passed as a transient pointer, so native code holds the same object the caller
  /// supplied.
  /// </summary>
  public void SetTransformation(OCC.TopLoc.TopLoc_Datum3D theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransformation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The persistence object goes as a transient pointer; TransformPersistence wraps it back into a
  /// new owning wrapper.
  /// </summary>
  public void SetTransformPersistence(Graphic3d_TransformPers theTrsfPers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransformPersistence(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsfPers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call yields a fresh managed wrapper.
  /// </summary>
  public Graphic3d_TransformPers TransformPersistence() {
    Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_TransformPersistence(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mutability flag passes through to native storage.
  /// </summary>
  public void SetMutable(bool theIsMutable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetMutable(swigCPtr, theIsMutable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native code each time.
  /// </summary>
  public bool IsMutable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsMutable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native value set by SetComputeVisual and casts it to the enum without checking it.
  /// </summary>
  public Graphic3d_TypeOfStructure ComputeVisual() {
    Graphic3d_TypeOfStructure ret = (Graphic3d_TypeOfStructure)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ComputeVisual(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A lower-level clear that forwards WithDestruction unchanged.
  /// </summary>
  public void GraphicClear(bool WithDestruction) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicClear(swigCPtr, WithDestruction);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the daughter structure's pointer to the native graphic connect.
  /// </summary>
  public void GraphicConnect(Graphic3d_Structure theDaughter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicConnect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDaughter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors GraphicConnect with the same daughter-pointer argument.
  /// </summary>
  public void GraphicDisconnect(Graphic3d_Structure theDaughter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicDisconnect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDaughter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The datum is sent as a transient pointer to the native graphic transform.
  /// </summary>
  public void GraphicTransform(OCC.TopLoc.TopLoc_Datum3D theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicTransform(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The identifier is an int obtained from native code on each call.
  /// </summary>
  public int Identification() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Identification(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and whatever it prints is produced entirely by native code.
  /// </summary>
  public static void PrintNetwork(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_PrintNetwork(OCC.Standard.Standard_Transient.getCPtr(AStructure), (int)AType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Third Remove overload, which adds a connection type sent as an int.
  /// </summary>
  public void Remove(Graphic3d_Structure thePtr, Graphic3d_TypeOfConnection theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePtr), (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores the enum's int value natively, to be read back through ComputeVisual.
  /// </summary>
  public void SetComputeVisual(Graphic3d_TypeOfStructure theVisual) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetComputeVisual(swigCPtr, (int)theVisual);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: the input coordinates go by value, and the three outputs are ref doubles that the
  /// native call writes back. Because they are ref, their incoming values also reach native code,
  /// so callers should initialise them.
  /// </summary>
  public static void Transforms(OCC.gp.gp_Trsf theTrsf, double theX, double theY, double theZ, ref double theNewX, ref double theNewY, ref double theNewZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transforms(OCC.gp.gp_Trsf.getCPtr(theTrsf), theX, theY, theZ, ref theNewX, ref theNewY, ref theNewZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is an opaque native pointer wrapper, and theDepth passes through as an int.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the depth and leaves its value to a separate native overload.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new owning wrapper is always built around whatever pointer the native cast returns. So the
  /// result is never a C# null, and a null check on it does not show whether the cast succeeded.
  /// </summary>
  public static Graphic3d_Structure DownCast(OCC.Standard.Standard_Transient T) {
    Graphic3d_Structure ret = new Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it returns a new owning Standard_Type wrapper on every call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
  }
}
