/*
 * Wraps a native container of alerts grouped by gravity. Alerts are added and removed per gravity,
 * checked for by instance or by type and gravity, cleared wholesale, per gravity or per type, and
 * dumped as JSON, while Alerts exposes one gravity's list. Gravity values cross to native code as
 * int casts, and every call rethrows any exception left pending by the native side.
 */
namespace OCC.Message
{
using System;

using OCC;

public class Message_CompositeAlerts : Standard.Standard_Transient {
  /// <summary>
  /// cMemoryOwn decides whether the base releases the native container when this wrapper is
  /// disposed.
  /// </summary>
  public Message_CompositeAlerts(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Creates a new native container and takes ownership of it.
  /// </summary>
  public Message_CompositeAlerts() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_CompositeAlerts(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Unlike the other results in the file, the list wrapper is non-owning (false) and is handed
  /// this instance, so releasing it does not free the native list.
  /// </summary>
  public Message_ListOfAlert Alerts(Message_Gravity theGravity) {
    Message_ListOfAlert ret = new Message_ListOfAlert(SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_Alerts(swigCPtr, (int)theGravity), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Returns the native bool unchanged; the alert crosses as a transient pointer and the gravity as
  /// an int.
  /// </summary>
  public bool AddAlert(Message_Gravity theGravity, Message_Alert theAlert) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_AddAlert(swigCPtr, (int)theGravity, Standard.Standard_Transient.getCPtr(theAlert));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Mirrors AddAlert with the same argument conversions, returning the native bool as is.
  /// </summary>
  public bool RemoveAlert(Message_Gravity theGravity, Message_Alert theAlert) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_RemoveAlert(swigCPtr, (int)theGravity, Standard.Standard_Transient.getCPtr(theAlert));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// This overload checks for one alert instance, with no gravity argument.
  /// </summary>
  public bool HasAlert(Message_Alert theAlert) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_HasAlert__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAlert));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// theType is a Standard_Type and is passed through Standard_Transient.getCPtr, together with the
  /// gravity as an int.
  /// </summary>
  public bool HasAlert(Standard.Standard_Type theType, Message_Gravity theGravity) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_HasAlert__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theType), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The three Clear overloads differ only in scope: everything, one gravity (as an int), or one
  /// type (as a transient pointer).
  /// </summary>
  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_Clear__SWIG_0(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Clear(Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_Clear__SWIG_1(swigCPtr, (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Clear(Standard.Standard_Type theType) {
    SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_Clear__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// theDepth is forwarded unchanged; the one-argument overload calls a separate entry point
  /// without it.
  /// </summary>
  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Returns a new owning wrapper around whatever pointer the native cast yields.
  /// </summary>
  public static new Message_CompositeAlerts DownCast(Standard.Standard_Transient T) {
    Message_CompositeAlerts ret = new Message_CompositeAlerts(SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Returns a new owning wrapper for the native type descriptor of this class.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_CompositeAlerts_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
