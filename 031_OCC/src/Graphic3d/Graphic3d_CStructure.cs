/*
 * Exposes a native graphic structure record to C# by forwarding every call through the
 * OCCwrapCSharpPINVOKE entry points, passing the native handle held in swigCPtr as the first
 * argument. Wrapper arguments are converted to raw pointers with getCPtr before the call. Returned
 * native objects are wrapped in new C# objects, and integers are cast to and from the
 * Graphic3d_DisplayPriority enum. After every native call, each member checks SWIGPendingException
 * and rethrows any exception the native side queued, so a native failure surfaces as a C#
 * exception before any result is used. The class holds no state of its own beyond the handle kept
 * by the Standard_Transient base, so all getters and setters read and write native memory
 * directly.
 */
namespace OCC.Graphic3d {
  using System;
  using OCC.Standard;
  using OCC.SWIG;
  
  /// <summary>
  /// Managed proxy for one native structure object; it has no fields of its own and relies on the
  /// inherited swigCPtr handle for every call.
  /// </summary>
  public class Graphic3d_CStructure : Standard_Transient {
    /// <summary>
    /// Hands the raw pointer and the ownership flag straight to the Standard_Transient base, which
    /// keeps them; the flag tells the base whether this proxy is responsible for releasing the
    /// native object.
    /// </summary>
    public Graphic3d_CStructure(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    /// <summary>
    /// Overrides the base hook with an empty body, so this class adds no release step beyond what
    /// the base class does.
    /// </summary>
    override protected void disposeUnused() {
    }
    
    /// <summary>
    /// Delegates to the inherited inheritance check without adding logic of its own.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }
    
    /// <summary>
    /// Static and marked new, so it hides the base class method of the same name instead of
    /// overriding it; calling it through a Standard_Transient reference reaches the base version.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_get_type_name();
      // The check has to follow the native call immediately; if it were skipped, a queued native
      // exception would stay pending and could be raised later by an unrelated call.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Graphic3d_GraphicDriver GraphicDriver() {
      // The result is wrapped with the ownership flag set to true, so the new proxy is treated as
      // owning its native reference. Each call creates a fresh C# wrapper, so two calls do not
      // return the same C# object.
      Graphic3d_GraphicDriver ret = new Graphic3d_GraphicDriver(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_GraphicDriver(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Graphic3d_SequenceOfGroup Groups() {
      // Unlike the other getters, this one passes false and this instance to the sequence wrapper.
      // In the usual SWIG pattern, this means the wrapper does not free the native sequence, and
      // the reference to this structure keeps its owner reachable while the sequence is in use.
      Graphic3d_SequenceOfGroup ret = new Graphic3d_SequenceOfGroup(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Groups(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public virtual void SetTransformation(TopLoc.TopLoc_Datum3D theTrsf) {
      // The transformation is passed as a raw pointer taken from its wrapper, so the C# object is
      // not kept by this proxy after the call returns.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetTransformation(swigCPtr, Standard_Transient.getCPtr(theTrsf));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public Graphic3d_TransformPers TransformPersistence() {
      // Returns a newly built owning wrapper each time. Changes to this object reach the structure
      // only if the native accessor returns shared storage, which this code does not show;
      // SetTransformPersistence is the explicit way to replace the value.
      Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_TransformPersistence(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public virtual void SetTransformPersistence(Graphic3d_TransformPers theTrsfPers) {
      // Like the other setters, this only forwards the pointer, and any validation happens on the
      // native side.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetTransformPersistence(swigCPtr, Standard_Transient.getCPtr(theTrsfPers));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool HasGroupTransformPersistence() {
      // Reads a native flag; its pair is SetGroupTransformPersistence below.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_HasGroupTransformPersistence(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetGroupTransformPersistence(bool theValue) {
      // A C# bool is passed directly, and the native side receives the value as given.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetGroupTransformPersistence(swigCPtr, theValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public Graphic3d_SequenceOfHClipPlane ClipPlanes() {
      // Wrapped with ownership true, unlike Groups, so this sequence proxy does not hold a
      // reference back to this structure.
      Graphic3d_SequenceOfHClipPlane ret = new Graphic3d_SequenceOfHClipPlane(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_ClipPlanes(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetClipPlanes(Graphic3d_SequenceOfHClipPlane thePlanes) {
      // Replaces the clip plane sequence by passing the wrapper's native pointer; the thePlanes
      // proxy stays with the caller.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetClipPlanes(swigCPtr, Standard_Transient.getCPtr(thePlanes));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool IsVisible() {
      // The parameterless and per-view overloads call the distinct native entry points __SWIG_0
      // and __SWIG_1, because P/Invoke cannot overload a single exported name.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsVisible__SWIG_0(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool IsVisible(int theViewId) {
      // The view id is passed unchanged; the C# side does not check its range.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsVisible__SWIG_1(swigCPtr, theViewId);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Virtual, so a derived proxy can override it, but the base version only forwards the layer
    /// index to native code.
    /// </summary>
    public virtual void SetZLayer(int theLayerIndex) {
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetZLayer(swigCPtr, theLayerIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Returns the native layer index as a plain int with no mapping applied.
    /// </summary>
    public int ZLayer() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_ZLayer(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Graphic3d_PresentationAttributes HighlightStyle() {
      // Builds a new owning wrapper around the returned attributes on every call.
      Graphic3d_PresentationAttributes ret = new Graphic3d_PresentationAttributes(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_HighlightStyle(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public int Identification() {
      // The integer comes straight from native code; this proxy does not compute or cache it.
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Identification(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public Graphic3d_DisplayPriority Priority() {
      // The native int is cast to the enum without a range check. C# allows any int in an enum, so
      // a value outside the declared members still comes back as a Graphic3d_DisplayPriority.
      Graphic3d_DisplayPriority ret = (Graphic3d_DisplayPriority)OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Priority(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetPriority(Graphic3d_DisplayPriority thePriority) {
      // Converts the enum back to its underlying int for the native call; this is the reverse of
      // the cast in Priority.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetPriority(swigCPtr, (int)thePriority);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public Graphic3d_DisplayPriority PreviousPriority() {
      // Uses the same unchecked int to enum cast as Priority, but reads a separate native value.
      Graphic3d_DisplayPriority ret = (Graphic3d_DisplayPriority)OCCwrapCSharpPINVOKE.Graphic3d_CStructure_PreviousPriority(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetPreviousPriority(Graphic3d_DisplayPriority thePriority) {
      // Writes the previous priority on its own; nothing here copies Priority into it, so callers
      // must set both values themselves.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetPreviousPriority(swigCPtr, (int)thePriority);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool IsCulled() {
      // Reads the culled flag that SetCulled and MarkAsNotCulled write.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsCulled(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetCulled(bool theIsCulled) {
      // Sets the culled state to either value, whereas MarkAsNotCulled below only clears it.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetCulled(swigCPtr, theIsCulled);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void MarkAsNotCulled() {
      // Takes no argument and calls its own native entry point rather than going through
      // SetCulled.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_MarkAsNotCulled(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool BndBoxClipCheck() {
      // Reads the flag that SetBndBoxClipCheck writes.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_BndBoxClipCheck(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetBndBoxClipCheck(bool theBndBoxClipCheck) {
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_SetBndBoxClipCheck(swigCPtr, theBndBoxClipCheck);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool IsAlwaysRendered() {
      // Read-only here, since no matching setter appears in this class.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsAlwaysRendered(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Virtual hook forwarded to native code; the base version passes only the handle and no
    /// arguments.
    /// </summary>
    public virtual void OnVisibilityChanged() {
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_OnVisibilityChanged(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void Clear() {
      // Forwards to native code; what is cleared is decided there, not in this proxy.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Clear(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void Connect(Graphic3d_CStructure theStructure) {
      // Connect and Disconnect pass the other structure's raw pointer; neither proxy keeps a C#
      // reference to the other afterwards.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Connect(swigCPtr, Standard_Transient.getCPtr(theStructure));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void Disconnect(Graphic3d_CStructure theStructure) {
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Disconnect(swigCPtr, Standard_Transient.getCPtr(theStructure));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void GraphicHighlight(Graphic3d_PresentationAttributes theStyle) {
      // Passes the style's native pointer; the reverse operation, GraphicUnhighlight, takes no
      // style.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_GraphicHighlight(swigCPtr, Standard_Transient.getCPtr(theStyle));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void GraphicUnhighlight() {
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_GraphicUnhighlight(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual Graphic3d_CStructure ShadowLink(Graphic3d_StructureManager theManager) {
      // Wraps the returned pointer in a new owning Graphic3d_CStructure proxy. It is a separate C#
      // object from this one, even if the native pointer were the same.
      Graphic3d_CStructure ret = new Graphic3d_CStructure(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_ShadowLink(swigCPtr, Standard_Transient.getCPtr(theManager)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public virtual Graphic3d_Group NewGroup(Graphic3d_Structure theStruct) {
      // The new group is wrapped with ownership true, and the structure argument is passed as a
      // raw pointer.
      Graphic3d_Group ret = new Graphic3d_Group(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_NewGroup(swigCPtr, Standard_Transient.getCPtr(theStruct)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public virtual void RemoveGroup(Graphic3d_Group theGroup) {
      // Removal is entirely native, and the C# proxy for the removed group stays valid as a C#
      // object.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_RemoveGroup(swigCPtr, Standard_Transient.getCPtr(theGroup));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void updateLayerTransformation() {
      // Public and virtual despite the lower-case name, so callers can trigger the native update
      // directly.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_updateLayerTransformation(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      // The depth overload and the stream-only overload below map to separate native functions,
      // __SWIG_0 and __SWIG_1.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      // Leaves the depth parameter to the native overload, so the C# side passes only the stream
      // pointer.
      OCCwrapCSharpPINVOKE.Graphic3d_CStructure_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Each of the uint properties below is an accessor pair over a native member. The setter
    /// passes the value unchanged and the getter reads it back with no caching, so a change made
    /// from native code shows up on the next get.
    /// </summary>
    public uint IsInfinite {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsInfinite_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsInfinite_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Follows the same get/set forwarding as IsInfinite; the name is kept as it stands.
    /// </summary>
    public uint stick {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_stick_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_stick_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// A native field that is separate from the GraphicHighlight and GraphicUnhighlight methods
    /// above; this property only reads and writes the stored value.
    /// </summary>
    public uint highlight {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_highlight_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_highlight_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Writes the raw field directly. OnVisibilityChanged is not called by this setter, so any
    /// notification must be triggered separately.
    /// </summary>
    public uint visible {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_visible_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_visible_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Uses the same forwarding pattern as the other uint fields, with no conversion in either
    /// direction.
    /// </summary>
    public uint HLRValidation {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_HLRValidation_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_HLRValidation_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Uses the same forwarding pattern; the C# side does not limit the range of the value it
    /// passes.
    /// </summary>
    public uint IsForHighlight {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsForHighlight_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsForHighlight_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// A plain get/set pair over native storage, like the fields above.
    /// </summary>
    public uint IsMutable {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsMutable_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_IsMutable_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The last of the forwarded uint fields; it behaves like the others.
    /// </summary>
    public uint Is2dText {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Is2dText_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OCCwrapCSharpPINVOKE.Graphic3d_CStructure_Is2dText_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Static and new, hiding the base DownCast. It passes T's raw pointer and wraps whatever
    /// pointer comes back in a new owning Graphic3d_CStructure proxy.
    /// </summary>
    public new static Graphic3d_CStructure DownCast(Standard_Transient T) {
      Graphic3d_CStructure ret = new Graphic3d_CStructure(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Static and new, so the type descriptor returned depends on the static type used at the call
    /// site. It is wrapped with ownership true.
    /// </summary>
    public new static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_CStructure_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }
}
