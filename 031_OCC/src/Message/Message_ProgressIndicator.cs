/*
 * Wraps a native progress indicator and lets a managed subclass supply its UserBreak, Show and
 * Reset behaviour. The protected constructor creates an owned native indicator. It then registers
 * a callback delegate for each of those three methods the subclass overrides, so native progress
 * code calls back into managed code. Start hands out a Message_ProgressRange tied to the
 * indicator. Each call forwards to OCCwrapCSharpPINVOKE and rethrows any exception the native side
 * left pending.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Message {
public class Message_ProgressIndicator : Standard_Transient {
  /// <summary>
  /// These fields keep the delegates reachable while native code holds them. Each is null for a
  /// method the subclass does not override.
  /// </summary>
  private SwigDelegateMessage_ProgressIndicator_0 swigDelegate0;
  private SwigDelegateMessage_ProgressIndicator_1 swigDelegate1;
  private SwigDelegateMessage_ProgressIndicator_2 swigDelegate2;

  
  public Message_ProgressIndicator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
    
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Message_ProgressIndicator_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned range owns its native object, so disposing it deletes that object.
  /// </summary>
  public Message_ProgressRange Start() {
    Message_ProgressRange ret = new Message_ProgressRange(OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Start__SWIG_0(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static form takes the indicator as an argument and reaches a separate native entry point
  /// from the instance Start.
  /// </summary>
  public static Message_ProgressRange Start(Message_ProgressIndicator theProgress) {
    Message_ProgressRange ret = new Message_ProgressRange(OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Start__SWIG_1(Standard_Transient.getCPtr(theProgress)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual bool UserBreak() {
    bool ret;
    // With an override present, the explicit entry point is used, so base.UserBreak called from
    // the override runs the native base behaviour instead of looping back through the callback.
    if (SwigDerivedClassHasMethod("UserBreak", swigMethodTypes0)) ret = OCCwrapCSharpPINVOKE.Message_ProgressIndicator_UserBreakSwigExplicitMessage_ProgressIndicator(swigCPtr); else ret = OCCwrapCSharpPINVOKE.Message_ProgressIndicator_UserBreak(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual void Show(Message_ProgressScope theScope, bool isForce) {
    OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Show(swigCPtr, Message_ProgressScope.getCPtr(theScope), isForce);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual void Reset() {
    // Reset uses the same override test as UserBreak, with the empty signature in
    // swigMethodTypes2.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2)) OCCwrapCSharpPINVOKE.Message_ProgressIndicator_ResetSwigExplicitMessage_ProgressIndicator(swigCPtr); else OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Reset(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetPosition() {
    double ret = OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetPosition(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connecting must follow creation of the native object, since SwigDirectorConnect passes
  /// swigCPtr. Instances made from an existing pointer are never connected.
  /// </summary>
  protected Message_ProgressIndicator() : this(OCCwrapCSharpPINVOKE.new_Message_ProgressIndicator(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public static Message_ProgressIndicator DownCast(Standard_Transient T) {
    Message_ProgressIndicator ret = new Message_ProgressIndicator(OCCwrapCSharpPINVOKE.Message_ProgressIndicator_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Message_ProgressIndicator_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("UserBreak", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateMessage_ProgressIndicator_0(SwigDirectorUserBreak);
    if (SwigDerivedClassHasMethod("Show", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateMessage_ProgressIndicator_1(SwigDirectorShow);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateMessage_ProgressIndicator_2(SwigDirectorReset);
    OCCwrapCSharpPINVOKE.Message_ProgressIndicator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// This is the same override test as in Message_Printer. The method with the exact parameter
  /// types is found on the runtime type and counts as overridden only when it is declared in a
  /// subclass of Message_ProgressIndicator.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Message_ProgressIndicator));
    return hasDerivedMethod;
  }

  private bool SwigDirectorUserBreak() {
    return UserBreak();
  }

  /// <summary>
  /// The scope is wrapped as not owned, since the native caller keeps it.
  /// </summary>
  private void SwigDirectorShow(global::System.IntPtr theScope, bool isForce) {
    Show(new Message_ProgressScope(theScope, false), isForce);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// UserBreak and Reset take no parameters. GetMethod with an empty type array matches only
  /// parameterless methods, which selects exactly those two.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Message_ProgressScope), typeof(bool) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  public delegate bool SwigDelegateMessage_ProgressIndicator_0();
  public delegate void SwigDelegateMessage_ProgressIndicator_1(IntPtr theScope, bool isForce);
  public delegate void SwigDelegateMessage_ProgressIndicator_2();
}

}
