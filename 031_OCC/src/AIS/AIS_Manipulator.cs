/*
 * Wraps a native interactive manipulator object for C# callers. Every method passes the wrapper's
 * native pointer to a matching OCCwrapCSharpPINVOKE entry point, along with its arguments in
 * native form: enums are cast to int and objects are reduced to pointers through getCPtr. After
 * each native call the pending-exception slot is checked, and any stored exception is rethrown
 * before a result is returned, so native errors reach the caller as C# exceptions. Returned native
 * objects are wrapped in new C# objects whose ownership flag decides whether disposing them
 * deletes native memory. Two nested holders, OptionsForAttach and BehaviorOnTransform, manage
 * their own native structures and are passed to Attach and SetTransformBehavior.
 */
namespace OCC.AIS {
 using System;
 using System.Runtime.InteropServices;
 using OCC.SWIG;

 /// <summary>
 /// The native pointer used by every method here, swigCPtr, is not declared in this class, so it
 /// comes from the AIS_InteractiveObject base together with the ownership flag.
 /// </summary>
 public class AIS_Manipulator : AIS_InteractiveObject {
   /// <summary>
   /// Adopts an existing native pointer and hands both it and the ownership flag to the base
   /// constructor; this is the constructor the public constructors and DownCast chain into.
   /// </summary>
   public AIS_Manipulator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
   }
   /// <summary>
   /// Overrides the base hook with an empty body, so this class adds no release step of its own
   /// beyond what the base does.
   /// </summary>
   protected override void disposeUnused(){
   }
   /// <summary>
   /// Private helper that only forwards to the inherited checkTransientInheritance.
   /// </summary>
   private void ensureTransientInheritance(){
       checkTransientInheritance();
   }
   /// <summary>
   /// Creates a new native manipulator and marks it owned (true). The pending-exception check runs
   /// after the base constructor has already stored that owned pointer.
   /// </summary>
   public AIS_Manipulator() : this(OCCwrapCSharpPINVOKE.new_AIS_Manipulator__SWIG_0(), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Same as the default constructor, but the native side receives thePosition's pointer; a null
   /// thePosition reaches it as IntPtr.Zero through gp_Ax2.getCPtr.
   /// </summary>
   public AIS_Manipulator( gp.gp_Ax2 thePosition) : this(OCCwrapCSharpPINVOKE.new_AIS_Manipulator__SWIG_1(gp.gp_Ax2.getCPtr(thePosition)), true) {
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// theAxisIndex and the mode's int value go straight to native code; no range check on the index
   /// happens on this side, so any rejection can only arrive through the pending exception.
   /// </summary>
   public void SetPart(int theAxisIndex, AIS_ManipulatorMode theMode, bool theIsEnabled) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetPart__SWIG_0(swigCPtr, theAxisIndex, (int)theMode, theIsEnabled);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Same conversion as the per-axis overload but without an index; it reaches a separate native
   /// entry point.
   /// </summary>
   public void SetPart(AIS_ManipulatorMode theMode, bool theIsEnabled) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetPart__SWIG_1(swigCPtr, (int)theMode, theIsEnabled);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// The four Attach overloads differ in target (a single object or the sequence handle) and in
   /// whether options are passed; a null object or null options arrives natively as a zero pointer
   /// via getCPtr.
   /// </summary>
   public void Attach( AIS_InteractiveObject theObject,  AIS_Manipulator.OptionsForAttach theOptions) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Attach__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), AIS_Manipulator.OptionsForAttach.getCPtr(theOptions));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void Attach( AIS_InteractiveObject theObject) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Attach__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// The sequence handle is reduced to its pointer by its own getCPtr; options follow the same
   /// null-to-zero rule as above.
   /// </summary>
   public void Attach( SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t theObject,  AIS_Manipulator.OptionsForAttach theOptions) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Attach__SWIG_2(swigCPtr, SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t.getCPtr(theObject), AIS_Manipulator.OptionsForAttach.getCPtr(theOptions));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void Attach( SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t theObject) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Attach__SWIG_3(swigCPtr, SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t.getCPtr(theObject));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Only the mode's underlying int crosses to native code.
   /// </summary>
   public void EnableMode(AIS_ManipulatorMode theMode) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_EnableMode(swigCPtr, (int)theMode);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// The flag is stored natively and read back by IsModeActivationOnDetection; nothing is cached
   /// in C#.
   /// </summary>
   public void SetModeActivationOnDetection(bool theToEnable) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetModeActivationOnDetection(swigCPtr, theToEnable);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public bool IsModeActivationOnDetection() {
     bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_IsModeActivationOnDetection(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Takes integer screen coordinates plus the view, which is reduced to a pointer like any
   /// Standard_Transient, so the view must be a live wrapper for the call to mean anything.
   /// </summary>
   public void StartTransform(int theX, int theY,  V3d.V3d_View theView) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_StartTransform(swigCPtr, theX, theY, Standard.Standard_Transient.getCPtr(theView));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Overload that takes a ready gp_Trsf instead of cursor coordinates; only aTrsf's pointer is
   /// passed.
   /// </summary>
   public void Transform(gp.gp_Trsf aTrsf) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Transform__SWIG_0(swigCPtr, gp.gp_Trsf.getCPtr(aTrsf));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void RecomputeSelection(AIS_ManipulatorMode theMode) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_RecomputeSelection(swigCPtr, (int)theMode);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// theToApply is forwarded unchanged; the parameterless overload below reaches a different
   /// native entry rather than calling this one.
   /// </summary>
   public void StopTransform(bool theToApply) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_StopTransform__SWIG_0(swigCPtr, theToApply);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void StopTransform() {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_StopTransform__SWIG_1(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Returns a newly constructed gp_Trsf wrapper with ownership true, the same flag used for
   /// objects this file creates through constructors.
   /// </summary>
   public gp.gp_Trsf Transform(int theX, int theY,  V3d.V3d_View theView) {
     gp.gp_Trsf ret = new gp.gp_Trsf(OCCwrapCSharpPINVOKE.AIS_Manipulator_Transform__SWIG_1(swigCPtr, theX, theY, Standard.Standard_Transient.getCPtr(theView)), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// theTrsf is declared ref but is never reassigned in this method; only the pointer of the
   /// caller's existing object is passed, so the variable still refers to that same object
   /// afterwards, and a null theTrsf arrives natively as a zero pointer.
   /// </summary>
   public bool ObjectTransformation(int theX, int theY,  V3d.V3d_View theView, ref gp.gp_Trsf theTrsf) {
     bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_ObjectTransformation(swigCPtr, theX, theY, Standard.Standard_Transient.getCPtr(theView), gp.gp_Trsf.getCPtr(theTrsf));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Forwards with no arguments besides the manipulator pointer.
   /// </summary>
   public void DeactivateCurrentMode() {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_DeactivateCurrentMode(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public void Detach() {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Detach(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// The sequence handle comes back in a new wrapper marked as owned (true).
   /// </summary>
   public SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t Objects() {
     SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t ret = new SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t(OCCwrapCSharpPINVOKE.AIS_Manipulator_Objects(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Always builds a new AIS_InteractiveObject wrapper, so the C# result is never null even when
   /// the native side yields a zero pointer; the static type is the base class, not any concrete
   /// subclass.
   /// </summary>
   public AIS_InteractiveObject Object() {
     AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_Manipulator_Object__SWIG_0(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Indexed variant; theIndex is passed unchecked to native code.
   /// </summary>
   public AIS_InteractiveObject Object(int theIndex) {
     AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_Manipulator_Object__SWIG_1(swigCPtr, theIndex), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// IsAttached, HasActiveMode and HasActiveTransformation each make a fresh native call; no state
   /// is held on this side.
   /// </summary>
   public bool IsAttached() {
     bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_IsAttached(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public bool HasActiveMode() {
     bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_HasActiveMode(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public bool HasActiveTransformation() {
     bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_HasActiveTransformation(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Both StartTransformation overloads wrap their result as an owned gp_Trsf; the indexed one
   /// passes theIndex unchecked.
   /// </summary>
   public gp.gp_Trsf StartTransformation() {
     gp.gp_Trsf ret = new gp.gp_Trsf(OCCwrapCSharpPINVOKE.AIS_Manipulator_StartTransformation__SWIG_0(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public gp.gp_Trsf StartTransformation(int theIndex) {
     gp.gp_Trsf ret = new gp.gp_Trsf(OCCwrapCSharpPINVOKE.AIS_Manipulator_StartTransformation__SWIG_1(swigCPtr, theIndex), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Paired with ZoomPersistence below; both read and write the flag natively.
   /// </summary>
   public void SetZoomPersistence(bool theToEnable) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetZoomPersistence(swigCPtr, theToEnable);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public bool ZoomPersistence() {
     bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_ZoomPersistence(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// The native int is cast back to ManipulatorSkin; a C# enum cast does not validate, so a value
   /// other than 0 or 1 would produce an unnamed enum value rather than an error.
   /// </summary>
   public AIS_Manipulator.ManipulatorSkin SkinMode() {
     int ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_SkinMode(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return (AIS_Manipulator.ManipulatorSkin)ret;
   }

   /// <summary>
   /// The skin mode crosses as its int value, 0 for Shaded and 1 for Flat.
   /// </summary>
   public void SetSkinMode(AIS_Manipulator.ManipulatorSkin theSkinMode) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetSkinMode(swigCPtr, (int)theSkinMode);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Same unchecked int-to-enum cast as SkinMode, here to AIS_ManipulatorMode.
   /// </summary>
   public AIS_ManipulatorMode ActiveMode() {
     int ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_ActiveMode(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return (AIS_ManipulatorMode)ret;
   }

   /// <summary>
   /// The index is returned as a plain int with no translation.
   /// </summary>
   public int ActiveAxisIndex() {
     int ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_ActiveAxisIndex(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// The axis comes back in a new gp_Ax2 wrapper marked as owned.
   /// </summary>
   public gp.gp_Ax2 Position() {
     gp.gp_Ax2 ret = new gp.gp_Ax2(OCCwrapCSharpPINVOKE.AIS_Manipulator_Position(swigCPtr), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Passes the axis by pointer; a null axis becomes a zero pointer.
   /// </summary>
   public void SetPosition( gp.gp_Ax2 thePosition) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetPosition(swigCPtr, gp.gp_Ax2.getCPtr(thePosition));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Size and SetSize exchange a single-precision float with native code.
   /// </summary>
   public float Size() {
     float ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_Size(swigCPtr);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   public void SetSize(float theSideLength) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetSize(swigCPtr, theSideLength);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// No getter for the gap exists in this class; the value is only sent.
   /// </summary>
   public void SetGap(float theValue) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetGap(swigCPtr, theValue);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Sends the settings by pointer; a null settings object becomes a zero pointer through
   /// BehaviorOnTransform.getCPtr.
   /// </summary>
   public void SetTransformBehavior( AIS_Manipulator.BehaviorOnTransform theSettings) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_SetTransformBehavior(swigCPtr, AIS_Manipulator.BehaviorOnTransform.getCPtr(theSettings));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Wraps the returned pointer with ownership false, so disposing or finalizing this wrapper
   /// never deletes the native structure it points to.
   /// </summary>
   public AIS_Manipulator.BehaviorOnTransform ChangeTransformBehavior() {
     AIS_Manipulator.BehaviorOnTransform ret = new AIS_Manipulator.BehaviorOnTransform(OCCwrapCSharpPINVOKE.AIS_Manipulator_ChangeTransformBehavior(swigCPtr), false);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Same non-owning wrap as ChangeTransformBehavior, through a separate native entry point.
   /// </summary>
   public AIS_Manipulator.BehaviorOnTransform TransformBehavior() {
     AIS_Manipulator.BehaviorOnTransform ret = new AIS_Manipulator.BehaviorOnTransform(OCCwrapCSharpPINVOKE.AIS_Manipulator_TransformBehavior(swigCPtr), false);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Virtual on the C# side; both overloads pass the presentation manager and structure as
   /// pointers, and this one adds theMode as an int.
   /// </summary>
   public virtual void Compute( PrsMgr.PrsMgr_PresentationManager thePrsMgr,  Graphic3d.Graphic3d_Structure thePrs, int theMode) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Compute__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(thePrsMgr), Standard.Standard_Transient.getCPtr(thePrs), theMode);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   public virtual void Compute( PrsMgr.PrsMgr_PresentationManager thePrsMgr,  Graphic3d.Graphic3d_Structure thePrs) {
     OCCwrapCSharpPINVOKE.AIS_Manipulator_Compute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(thePrsMgr), Standard.Standard_Transient.getCPtr(thePrs));
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

   /// <summary>
   /// Declared with new, so it hides the base class's static of the same name; a call made through
   /// the AIS_InteractiveObject type reaches the base version.
   /// </summary>
   public new static string get_type_name() {
     string ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_get_type_name();
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Always returns a new owning AIS_Manipulator wrapper, never null, so a failed cast cannot be
   /// detected here by comparing the result with null.
   /// </summary>
   public new static AIS_Manipulator DownCast( Standard.Standard_Transient T) {
     AIS_Manipulator ret = new AIS_Manipulator(OCCwrapCSharpPINVOKE.AIS_Manipulator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// The type descriptor comes back in a new wrapper marked as owned.
   /// </summary>
   public new static Standard.Standard_Type TypeOf() {
     Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_Manipulator_TypeOf(), true);
     if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

   /// <summary>
   /// Holds attach options in a native structure; only the public constructor creates an owning
   /// wrapper, and the wrappers returned by its setter methods own nothing.
   /// </summary>
   public class OptionsForAttach : IDisposable {
     /// <summary>
     /// A HandleRef keeps this wrapper reachable until a platform-invoke call using it has
     /// finished, so the finalizer cannot delete the native structure mid-call.
     /// </summary>
     private HandleRef swigCPtr;
     /// <summary>
     /// True only when this wrapper must delete the native structure; Dispose clears it before
     /// deleting.
     /// </summary>
     protected bool swigCMemOwn;

     internal OptionsForAttach(IntPtr cPtr, bool cMemoryOwn) {
       swigCMemOwn = cMemoryOwn;
       swigCPtr = new HandleRef(this, cPtr);
     }

     /// <summary>
     /// Maps a null wrapper to a zero handle, which is how a null options argument reaches native
     /// code.
     /// </summary>
     internal static HandleRef getCPtr(AIS_Manipulator.OptionsForAttach obj) {
       return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
     }

     /// <summary>
     /// The finalizer reuses Dispose; because Dispose zeroes the handle and suppresses
     /// finalization, an explicit Dispose followed by finalization cannot delete twice.
     /// </summary>
     ~OptionsForAttach() {
       Dispose();
     }

     /// <summary>
     /// Under a lock on this wrapper, the ownership flag is cleared before the native delete, and
     /// the handle is zeroed even for non-owning wrappers, so later calls pass a zero pointer. For
     /// example, a second Dispose finds Handle == IntPtr.Zero and only calls SuppressFinalize.
     /// </summary>
     public virtual void Dispose() {
       lock(this) {
         if (swigCPtr.Handle != IntPtr.Zero) {
           if (swigCMemOwn) {
             swigCMemOwn = false;
             OCCwrapCSharpPINVOKE.delete_AIS_Manipulator_OptionsForAttach(swigCPtr);
           }
           swigCPtr = new HandleRef(null, IntPtr.Zero);
         }
         GC.SuppressFinalize(this);
       }
     }

     /// <summary>
     /// Creates the native structure and takes ownership of it.
     /// </summary>
     public OptionsForAttach() : this(OCCwrapCSharpPINVOKE.new_AIS_Manipulator_OptionsForAttach(), true) {
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     }

     /// <summary>
     /// Each setter returns a new wrapper with ownership false around the pointer the native call
     /// returns. In new OptionsForAttach().SetAdjustPosition(true).SetAdjustSize(false), only the
     /// first object deletes native memory when disposed.
     /// </summary>
     public  AIS_Manipulator.OptionsForAttach SetAdjustPosition(bool theApply) {
       AIS_Manipulator.OptionsForAttach ret = new AIS_Manipulator.OptionsForAttach(OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_SetAdjustPosition(swigCPtr, theApply), false);
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     }

     public  AIS_Manipulator.OptionsForAttach SetAdjustSize(bool theApply) {
       AIS_Manipulator.OptionsForAttach ret = new AIS_Manipulator.OptionsForAttach(OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_SetAdjustSize(swigCPtr, theApply), false);
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     }

     public  AIS_Manipulator.OptionsForAttach SetEnableModes(bool theApply) {
       AIS_Manipulator.OptionsForAttach ret = new AIS_Manipulator.OptionsForAttach(OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_SetEnableModes(swigCPtr, theApply), false);
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     }

     /// <summary>
     /// Each get or set is a separate native call; the value is never cached in C#.
     /// </summary>
     public bool AdjustPosition {
       set {
         OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_AdjustPosition_set(swigCPtr, value);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       } 
       get {
         bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_AdjustPosition_get(swigCPtr);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
         return ret;
       } 
     }

     public bool AdjustSize {
       set {
         OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_AdjustSize_set(swigCPtr, value);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       } 
       get {
         bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_AdjustSize_get(swigCPtr);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
         return ret;
       } 
     }

     public bool EnableModes {
       set {
         OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_EnableModes_set(swigCPtr, value);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       } 
       get {
         bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_OptionsForAttach_EnableModes_get(swigCPtr);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
         return ret;
       } 
     }

   }

   /// <summary>
   /// Same ownership and disposal pattern as OptionsForAttach, applied to the transform-behavior
   /// structure.
   /// </summary>
   public class BehaviorOnTransform : IDisposable {
     private HandleRef swigCPtr;
     /// <summary>
     /// Stays false for wrappers from TransformBehavior, ChangeTransformBehavior and the fluent
     /// setters, so those never delete native memory.
     /// </summary>
     protected bool swigCMemOwn;

     internal BehaviorOnTransform(IntPtr cPtr, bool cMemoryOwn) {
       swigCMemOwn = cMemoryOwn;
       swigCPtr = new HandleRef(this, cPtr);
     }

     internal static HandleRef getCPtr(AIS_Manipulator.BehaviorOnTransform obj) {
       return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
     }

     ~BehaviorOnTransform() {
       Dispose();
     }

     /// <summary>
     /// Identical sequence to OptionsForAttach.Dispose: lock, clear the flag before deleting, zero
     /// the handle, then suppress finalization.
     /// </summary>
     public virtual void Dispose() {
       lock(this) {
         if (swigCPtr.Handle != IntPtr.Zero) {
           if (swigCMemOwn) {
             swigCMemOwn = false;
             OCCwrapCSharpPINVOKE.delete_AIS_Manipulator_BehaviorOnTransform(swigCPtr);
           }
           swigCPtr = new HandleRef(null, IntPtr.Zero);
         }
         GC.SuppressFinalize(this);
       }
     }

     public BehaviorOnTransform() : this(OCCwrapCSharpPINVOKE.new_AIS_Manipulator_BehaviorOnTransform(), true) {
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
     }

     /// <summary>
     /// Returns a non-owning wrapper, so a chain like new
     /// BehaviorOnTransform().SetFollowTranslation(true).SetFollowRotation(false) leaves ownership
     /// with the first object only.
     /// </summary>
     public  AIS_Manipulator.BehaviorOnTransform SetFollowTranslation(bool theApply) {
       AIS_Manipulator.BehaviorOnTransform ret = new AIS_Manipulator.BehaviorOnTransform(OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_SetFollowTranslation(swigCPtr, theApply), false);
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     }

     public  AIS_Manipulator.BehaviorOnTransform SetFollowRotation(bool theApply) {
       AIS_Manipulator.BehaviorOnTransform ret = new AIS_Manipulator.BehaviorOnTransform(OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_SetFollowRotation(swigCPtr, theApply), false);
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     }

     public  AIS_Manipulator.BehaviorOnTransform SetFollowDragging(bool theApply) {
       AIS_Manipulator.BehaviorOnTransform ret = new AIS_Manipulator.BehaviorOnTransform(OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_SetFollowDragging(swigCPtr, theApply), false);
       if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     }

     /// <summary>
     /// FollowTranslation, FollowRotation and FollowDragging each read and write the native field
     /// directly on every access.
     /// </summary>
     public bool FollowTranslation {
       set {
         OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_FollowTranslation_set(swigCPtr, value);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       } 
       get {
         bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_FollowTranslation_get(swigCPtr);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
         return ret;
       } 
     }

     public bool FollowRotation {
       set {
         OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_FollowRotation_set(swigCPtr, value);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       } 
       get {
         bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_FollowRotation_get(swigCPtr);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
         return ret;
       } 
     }

     public bool FollowDragging {
       set {
         OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_FollowDragging_set(swigCPtr, value);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
       } 
       get {
         bool ret = OCCwrapCSharpPINVOKE.AIS_Manipulator_BehaviorOnTransform_FollowDragging_get(swigCPtr);
         if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
         return ret;
       } 
     }

   }

 /// <summary>
 /// The values 0 and 1 are the ints exchanged with native code by SkinMode and SetSkinMode.
 /// </summary>
 public enum ManipulatorSkin {
  ManipulatorSkin_Shaded = 0,
  ManipulatorSkin_Flat = 1
 }

 }
}
