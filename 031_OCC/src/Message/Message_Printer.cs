/*
 * Exposes a native message printer to managed code and lets a managed subclass stand in for it on
 * the native side. Every public call forwards the native pointer, and the gravity as its int
 * value, to an OCCwrapCSharpPINVOKE entry point. It then rethrows any exception the native side
 * left pending. The protected constructor creates an owned native printer and then connects
 * callbacks. For each Send overload, SendStringStream and send that a subclass overrides, it
 * registers a delegate so that native dispatch of those calls reaches the managed override.
 * Instances built from an existing pointer skip that connection step.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.Message {

public class Message_Printer : Standard_Transient {
  /// <summary>
  /// Delegates handed to native code for callbacks. Holding them in fields keeps them reachable, so
  /// the garbage collector cannot reclaim them while native code may still call through them. Each
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateMessage_Printer_0 swigDelegate0;
  private SwigDelegateMessage_Printer_1 swigDelegate1;
  private SwigDelegateMessage_Printer_2 swigDelegate2;
  private SwigDelegateMessage_Printer_3 swigDelegate3;
  private SwigDelegateMessage_Printer_4 swigDelegate4;

  
  public Message_Printer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
    
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Message_Printer_get_type_name();
    // The native call only records an error, and this check turns a recorded error into a managed
    // exception right after the call, before the result is used.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Gravity GetTraceLevel() {
    Message_Gravity ret = (Message_Gravity)OCCwrapCSharpPINVOKE.Message_Printer_GetTraceLevel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTraceLevel(Message_Gravity theTraceLevel) {
    OCCwrapCSharpPINVOKE.Message_Printer_SetTraceLevel(swigCPtr, (int)theTraceLevel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TCollection_ExtendedString theString, Message_Gravity theGravity) {
    // When a subclass overrides this overload, the explicit entry point is used instead of the
    // virtual one. A base.Send call from the override then runs the native base behaviour rather
    // than being dispatched back into the override through the callback.
    if (SwigDerivedClassHasMethod("Send", swigMethodTypes0)) OCCwrapCSharpPINVOKE.Message_Printer_SendSwigExplicitMessage_Printer__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theString), (int)theGravity); else OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theString), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispatch is the same as for the ExtendedString overload; this plain-string overload is told
  /// apart from the others only by the exact types in swigMethodTypes1.
  /// </summary>
  public virtual void Send(string theString, Message_Gravity theGravity) {
    if (SwigDerivedClassHasMethod("Send", swigMethodTypes1)) OCCwrapCSharpPINVOKE.Message_Printer_SendSwigExplicitMessage_Printer__SWIG_1(swigCPtr, theString, (int)theGravity); else OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_1(swigCPtr, theString, (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TCollection_AsciiString theString, Message_Gravity theGravity) {
    if (SwigDerivedClassHasMethod("Send", swigMethodTypes2)) OCCwrapCSharpPINVOKE.Message_Printer_SendSwigExplicitMessage_Printer__SWIG_2(swigCPtr, TCollection_AsciiString.getCPtr(theString), (int)theGravity); else OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_2(swigCPtr, TCollection_AsciiString.getCPtr(theString), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SendStringStream(SWIGTYPE_p_Standard_SStream theStream, Message_Gravity theGravity) {
    if (SwigDerivedClassHasMethod("SendStringStream", swigMethodTypes3)) OCCwrapCSharpPINVOKE.Message_Printer_SendStringStreamSwigExplicitMessage_Printer(swigCPtr, SWIGTYPE_p_Standard_SStream.getCPtr(theStream), (int)theGravity); else OCCwrapCSharpPINVOKE.Message_Printer_SendStringStream(swigCPtr, SWIGTYPE_p_Standard_SStream.getCPtr(theStream), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this constructor connects callbacks. It must do so after the native object exists,
  /// because the connect call passes swigCPtr; the pointer constructor used by wrappers and
  /// DownCast never connects.
  /// </summary>
  protected Message_Printer() : this(OCCwrapCSharpPINVOKE.new_Message_Printer(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  protected virtual void send(TCollection_AsciiString theString, Message_Gravity theGravity) {
    OCCwrapCSharpPINVOKE.Message_Printer_send(swigCPtr, TCollection_AsciiString.getCPtr(theString), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Message_Printer DownCast(Standard_Transient T) {
    // The wrapper around the pointer returned by the native downcast is marked as owning it.
    Message_Printer ret = new Message_Printer(OCCwrapCSharpPINVOKE.Message_Printer_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Message_Printer_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are detected per overload by exact signature. A subclass overriding only
  /// Send(string, Message_Gravity) gets just swigDelegate1 set, and the other four are passed to
  /// the native connect call as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Send", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateMessage_Printer_0(SwigDirectorSend__SWIG_0);
    if (SwigDerivedClassHasMethod("Send", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateMessage_Printer_1(SwigDirectorSend__SWIG_1);
    if (SwigDerivedClassHasMethod("Send", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateMessage_Printer_2(SwigDirectorSend__SWIG_2);
    if (SwigDerivedClassHasMethod("SendStringStream", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateMessage_Printer_3(SwigDirectorSendStringStream);
    // GetMethod is case-sensitive here because no IgnoreCase flag is given, so "send" finds the
    // protected lower-case method and not any Send overload.
    if (SwigDerivedClassHasMethod("send", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateMessage_Printer_4(SwigDirectorsend);
    OCCwrapCSharpPINVOKE.Message_Printer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether it was declared below Message_Printer. For a plain Message_Printer
  /// the method found is declared on Message_Printer itself, and IsSubclassOf is false for a type
  /// compared with itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Message_Printer));
    return hasDerivedMethod;
  }

  /// <summary>
  /// This is the native callback into the managed override. The argument is wrapped with cMemoryOwn
  /// false because the native caller keeps the string, and the gravity int is cast back to the
  /// enum.
  /// </summary>
  private void SwigDirectorSend__SWIG_0(global::System.IntPtr theString, int theGravity) {
    Send(new TCollection_ExtendedString(theString, false), (Message_Gravity)theGravity);
  }

  private void SwigDirectorSend__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string theString, int theGravity) {
    Send(theString, (Message_Gravity)theGravity);
  }

  private void SwigDirectorSend__SWIG_2(global::System.IntPtr theString, int theGravity) {
    Send(new TCollection_AsciiString(theString, false), (Message_Gravity)theGravity);
  }

  private void SwigDirectorSendStringStream(global::System.IntPtr theStream, int theGravity) {
    SendStringStream(new SWIGTYPE_p_Standard_SStream(theStream, false), (Message_Gravity)theGravity);
  }

  private void SwigDirectorsend(global::System.IntPtr theString, int theGravity) {
    send(new TCollection_AsciiString(theString, false), (Message_Gravity)theGravity);
  }

  /// <summary>
  /// These exact signatures let reflection pick one overload. Sets 2 and 4 hold the same types but
  /// are looked up under different names, "Send" and "send".
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TCollection_ExtendedString), typeof(Message_Gravity) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(Message_Gravity) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(TCollection_AsciiString), typeof(Message_Gravity) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(SWIGTYPE_p_Standard_SStream), typeof(Message_Gravity) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(TCollection_AsciiString), typeof(Message_Gravity) };
  public delegate void SwigDelegateMessage_Printer_0(IntPtr theString, int theGravity);
  /// <summary>
  /// When native code calls through this delegate, the string parameter is marshalled as a
  /// null-terminated UTF-16 pointer (LPWStr).
  /// </summary>
  public delegate void SwigDelegateMessage_Printer_1([MarshalAs(UnmanagedType.LPWStr)] string theString, int theGravity);
  public delegate void SwigDelegateMessage_Printer_2(IntPtr theString, int theGravity);
  public delegate void SwigDelegateMessage_Printer_3(IntPtr theStream, int theGravity);
  public delegate void SwigDelegateMessage_Printer_4(IntPtr theString, int theGravity);
}

}
