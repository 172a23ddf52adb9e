/*
 * Wraps a native custom interactive object so that C# subclasses can override its virtual methods
 * and have native code call them back. The parameterless constructor creates the native object and
 * then connects delegates. For each overridable signature, reflection checks whether the runtime
 * type overrides it, and only overridden methods get a delegate handed to native code. Native
 * calls arrive in the private SwigDirector methods, which wrap raw pointers and dispatch to the
 * virtual C# method. After every native call, a pending native exception is rethrown in C#.
 */
using System;

namespace OCC.AIS {
using System;
using OCC.SWIG;

public class AIS_CustomInteractiveObject : AIS_InteractiveObject {
  /// <summary>
  /// These delegates are kept in fields so they stay reachable as long as this object does; a
  /// delegate held only by native code could be collected while its function pointer is still in
  /// use. Each slot stays null unless the runtime type overrides the matching method.
  /// </summary>
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_0 swigDelegate0;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_1 swigDelegate1;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_2 swigDelegate2;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_3 swigDelegate3;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_4 swigDelegate4;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_5 swigDelegate5;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_6 swigDelegate6;
  private AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_7 swigDelegate7;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether this wrapper is responsible
  /// for it. This path never connects delegates, so C# overrides are called back only for objects
  /// built with the parameterless constructor.
  /// </summary>
  public AIS_CustomInteractiveObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The pending-exception check runs before SwigDirectorConnect, so a failed native construction
  /// throws before any callback is registered.
  /// </summary>
  public AIS_CustomInteractiveObject() : this(OCCwrapCSharpPINVOKE.new_AIS_CustomInteractiveObject(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// With an override in a derived type, the explicit entry point runs the native base
  /// implementation directly, so an override calling base.Compute is not routed back through the
  /// delegate into itself. Without an override, the ordinary native call is used.
  /// </summary>
  public virtual void Compute(PrsMgr.PrsMgr_PresentationManager thePrsMgr, Graphic3d.Graphic3d_Structure thePrs, int theMode) {
    if (SwigDerivedClassHasMethod("Compute", swigMethodTypes6))
      OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_ComputeSwigExplicitAIS_CustomInteractiveObject(swigCPtr, Standard.Standard_Transient.getCPtr(thePrsMgr), Standard.Standard_Transient.getCPtr(thePrs), theMode);
    else
      OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_Compute(swigCPtr, Standard.Standard_Transient.getCPtr(thePrsMgr), Standard.Standard_Transient.getCPtr(thePrs), theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ComputeSelection(SelectMgr.SelectMgr_Selection theSelection, int theMode) {
    if (SwigDerivedClassHasMethod("ComputeSelection", swigMethodTypes7))
      OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_ComputeSelectionSwigExplicitAIS_CustomInteractiveObject(swigCPtr, Standard.Standard_Transient.getCPtr(theSelection), theMode);
    else
      OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_ComputeSelection(swigCPtr, Standard.Standard_Transient.getCPtr(theSelection), theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is built with the pointer constructor and marked as owning, so no delegates are
  /// connected for it.
  /// </summary>
  public static AIS_CustomInteractiveObject DownCast(Standard.Standard_Transient T) {
    AIS_CustomInteractiveObject ret = new AIS_CustomInteractiveObject(OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overridable method gets one check, and DumpJson gets two because it has two overloads.
  /// All eight slots go to native code in one call, in the fixed order of the delegate numbering,
  /// with null where there is no override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("RecomputeTransformation", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateAIS_CustomInteractiveObject_0(SwigDirectorRecomputeTransformation);
    if (SwigDerivedClassHasMethod("DumpJson", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateAIS_CustomInteractiveObject_1(SwigDirectorDumpJson__SWIG_0);
    if (SwigDerivedClassHasMethod("DumpJson", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateAIS_CustomInteractiveObject_2(SwigDirectorDumpJson__SWIG_1);
    if (SwigDerivedClassHasMethod("ClearDynamicHighlight", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateAIS_CustomInteractiveObject_3(SwigDirectorClearDynamicHighlight);
    if (SwigDerivedClassHasMethod("ErasePresentations", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateAIS_CustomInteractiveObject_4(SwigDirectorErasePresentations);
    if (SwigDerivedClassHasMethod("ProcessDragging", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateAIS_CustomInteractiveObject_5(SwigDirectorProcessDragging);
    if (SwigDerivedClassHasMethod("Compute", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateAIS_CustomInteractiveObject_6(SwigDirectorCompute);
    if (SwigDerivedClassHasMethod("ComputeSelection", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateAIS_CustomInteractiveObject_7(SwigDirectorComputeSelection);
    OCCwrapCSharpPINVOKE.AIS_CustomInteractiveObject_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among the runtime type's public and
  /// non-public instance methods. For example, a subclass that overrides
  /// Compute(PrsMgr_PresentationManager, Graphic3d_Structure, int) yields that subclass as the
  /// declaring type, so the result is true. On a plain instance the declaring type is
  /// AIS_CustomInteractiveObject itself, and IsSubclassOf is false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(AIS_CustomInteractiveObject));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callbacks land in the SwigDirector methods. Incoming pointers are wrapped with
  /// ownership false, because the native caller still owns those objects and disposing the wrappers
  /// must not delete them.
  /// </summary>
  private void SwigDirectorRecomputeTransformation(IntPtr theProjector) {
    RecomputeTransformation(new Graphic3d.Graphic3d_Camera(theProjector, false));
  }

  private void SwigDirectorDumpJson__SWIG_0(IntPtr theOStream, int theDepth) {
    DumpJson(new SWIG.SWIGTYPE_p_Standard_OStream(theOStream, false), theDepth);
  }

  private void SwigDirectorDumpJson__SWIG_1(IntPtr theOStream) {
    DumpJson(new SWIG.SWIGTYPE_p_Standard_OStream(theOStream, false));
  }

  private void SwigDirectorClearDynamicHighlight(IntPtr theMgr) {
    ClearDynamicHighlight(new PrsMgr.PrsMgr_PresentationManager(theMgr, false));
  }

  private void SwigDirectorErasePresentations(bool theToRemove) {
    ErasePresentations(theToRemove);
  }

  /// <summary>
  /// The drag action arrives as a plain int and is cast back to AIS_DragAction, and the override's
  /// bool result returns to the native caller.
  /// </summary>
  private bool SwigDirectorProcessDragging(IntPtr theCtx, IntPtr theView, IntPtr theOwner, IntPtr theDragFrom, IntPtr theDragTo, int theAction) {
    return ProcessDragging(new AIS_InteractiveContext(theCtx, false), new V3d.V3d_View(theView, false), new SelectMgr.SelectMgr_EntityOwner(theOwner, false), new Graphic3d.Graphic3d_Vec2i(theDragFrom, false), new Graphic3d.Graphic3d_Vec2i(theDragTo, false), (AIS_DragAction)theAction);
  }

  private void SwigDirectorCompute(IntPtr thePrsMgr, IntPtr thePrs, int theMode) {
    Compute(new PrsMgr.PrsMgr_PresentationManager(thePrsMgr, false), new Graphic3d.Graphic3d_Structure(thePrs, false), theMode);
  }

  private void SwigDirectorComputeSelection(IntPtr theSelection, int theMode) {
    ComputeSelection(new SelectMgr.SelectMgr_Selection(theSelection, false), theMode);
  }

  /// <summary>
  /// These are the parameter signatures passed to SwigDerivedClassHasMethod. Index n matches
  /// delegate slot n, and types1 versus types2 tell the two DumpJson overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Graphic3d.Graphic3d_Camera) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SWIG.SWIGTYPE_p_Standard_OStream), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(SWIG.SWIGTYPE_p_Standard_OStream) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(PrsMgr.PrsMgr_PresentationManager) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(AIS_InteractiveContext), typeof(V3d.V3d_View), typeof(SelectMgr.SelectMgr_EntityOwner), typeof(Graphic3d.Graphic3d_Vec2i), typeof(Graphic3d.Graphic3d_Vec2i), typeof(AIS_DragAction) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(PrsMgr.PrsMgr_PresentationManager), typeof(Graphic3d.Graphic3d_Structure), typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(SelectMgr.SelectMgr_Selection), typeof(int) };
  /// <summary>
  /// These are the signatures native code calls through: object parameters travel as IntPtr and the
  /// drag action as int.
  /// </summary>
  public delegate void SwigDelegateAIS_CustomInteractiveObject_0(IntPtr theProjector);
  public delegate void SwigDelegateAIS_CustomInteractiveObject_1(IntPtr theOStream, int theDepth);
  public delegate void SwigDelegateAIS_CustomInteractiveObject_2(IntPtr theOStream);
  public delegate void SwigDelegateAIS_CustomInteractiveObject_3(IntPtr theMgr);
  public delegate void SwigDelegateAIS_CustomInteractiveObject_4(bool theToRemove);
  public delegate bool SwigDelegateAIS_CustomInteractiveObject_5(IntPtr theCtx, IntPtr theView, IntPtr theOwner, IntPtr theDragFrom, IntPtr theDragTo, int theAction);
  public delegate void SwigDelegateAIS_CustomInteractiveObject_6(IntPtr thePrsMgr, IntPtr thePrs, int theMode);
  public delegate void SwigDelegateAIS_CustomInteractiveObject_7(IntPtr theSelection, int theMode);
}

}
