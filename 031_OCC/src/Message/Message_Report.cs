/*
 * Managed proxy for a native report that accepts alerts tagged with a Message_Gravity, returns
 * them per gravity, and also exposes levels, active metrics, a limit, dumping, merging and sending
 * to a Message_Messenger. It inherits swigCPtr from Standard_Transient. Each method forwards that
 * pointer to an OCCwrapCSharpPINVOKE entry point, converting enum arguments to int and handle
 * arguments through Standard_Transient.getCPtr, then rethrows any pending native exception.
 * Collections it returns are non-owning wrappers tied to this report, while DownCast and TypeOf
 * return owning wrappers. Overloads that take no gravity, messenger or depth call separate native
 * entry points rather than passing defaults from managed code.
 */
using System;
using OCC.SWIG;
using OCC.NCollection;
using OCC.Standard;
using OCC.TCollection;

namespace OCC.Message {
public class Message_Report : Standard_Transient {
  /// <summary>
  /// Passes the pointer and ownership flag straight to Standard_Transient, from which the swigCPtr
  /// used by every method here is inherited.
  /// </summary>
  public Message_Report(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native report that this wrapper owns; the pending-exception check runs after the
  /// pointer has been stored.
  /// </summary>
  public Message_Report() : this(OCCwrapCSharpPINVOKE.new_Message_Report(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAlert(Message_Gravity theGravity, Message_Alert theAlert) {
    // Gravity crosses the boundary as its int value, and the alert is passed as a
    // Standard_Transient handle.
    OCCwrapCSharpPINVOKE.Message_Report_AddAlert(swigCPtr, (int) theGravity, Standard_Transient.getCPtr(theAlert));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_ListOfAlert GetAlerts(Message_Gravity theGravity) {
    // Wrapped with ownership false and this report passed as parent, so disposing the list wrapper
    // does not free the native list, and the reference keeps the report reachable while the list
    // wrapper is in use.
    Message_ListOfAlert returnValue = new Message_ListOfAlert(OCCwrapCSharpPINVOKE.Message_Report_GetAlerts(swigCPtr, (int) theGravity), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// The overloads with and without a gravity use two native entry points. Standard_Type is passed
  /// through Standard_Transient.getCPtr, so it crosses as a transient handle.
  /// </summary>
  public bool HasAlert(Standard_Type theType) {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_Report_HasAlert__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool HasAlert(Standard_Type theType, Message_Gravity theGravity) {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_Report_HasAlert__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theType), (int) theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// The parameterless overload reaches a separate native function and passes no messenger at all,
  /// so native code decides which messenger is checked.
  /// </summary>
  public bool IsActiveInMessenger(Message_Messenger theMessenger) {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_Report_IsActiveInMessenger__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theMessenger));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool IsActiveInMessenger() {
    bool returnValue = OCCwrapCSharpPINVOKE.Message_Report_IsActiveInMessenger__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// toActivate travels with the messenger handle; the one-argument overload below omits the
  /// messenger and leaves that choice to native code.
  /// </summary>
  public void ActivateInMessenger(bool toActivate, Message_Messenger theMessenger) {
    OCCwrapCSharpPINVOKE.Message_Report_ActivateInMessenger__SWIG_0(swigCPtr, toActivate, Standard_Transient.getCPtr(theMessenger));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ActivateInMessenger(bool toActivate) {
    OCCwrapCSharpPINVOKE.Message_Report_ActivateInMessenger__SWIG_1(swigCPtr, toActivate);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same split as ActivateInMessenger: one overload takes an explicit messenger, and the other
  /// lets native code choose it.
  /// </summary>
  public void UpdateActiveInMessenger(Message_Messenger theMessenger) {
    OCCwrapCSharpPINVOKE.Message_Report_UpdateActiveInMessenger__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theMessenger));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateActiveInMessenger() {
    OCCwrapCSharpPINVOKE.Message_Report_UpdateActiveInMessenger__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Message_Level goes through its own getCPtr rather than Standard_Transient's, so a level
  /// crosses as a plain SWIG object pointer, not as a transient handle.
  /// </summary>
  public void AddLevel(Message_Level theLevel, TCollection_AsciiString theName) {
    OCCwrapCSharpPINVOKE.Message_Report_AddLevel(swigCPtr, Message_Level.getCPtr(theLevel), TCollection_AsciiString.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLevel(Message_Level theLevel) {
    OCCwrapCSharpPINVOKE.Message_Report_RemoveLevel(swigCPtr, Message_Level.getCPtr(theLevel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three native variants: one takes no filter, one takes a gravity sent as int, and one takes an
  /// alert type passed as a transient handle.
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.Message_Report_Clear__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(Message_Gravity theGravity) {
    OCCwrapCSharpPINVOKE.Message_Report_Clear__SWIG_1(swigCPtr, (int) theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(Standard_Type theType) {
    OCCwrapCSharpPINVOKE.Message_Report_Clear__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a non-owning wrapper with this report as parent, like GetAlerts, so disposing it
  /// leaves the native map alone.
  /// </summary>
  public NCollection_IndexedMap_Message_MetricType ActiveMetrics() {
    NCollection_IndexedMap_Message_MetricType returnValue = new NCollection_IndexedMap_Message_MetricType(OCCwrapCSharpPINVOKE.Message_Report_ActiveMetrics(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// The metric enum is sent as its int value, and theActivate is passed as is.
  /// </summary>
  public void SetActiveMetric(Message_MetricType theMetricType, bool theActivate) {
    OCCwrapCSharpPINVOKE.Message_Report_SetActiveMetric(swigCPtr, (int) theMetricType, theActivate);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearMetrics() {
    OCCwrapCSharpPINVOKE.Message_Report_ClearMetrics(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Limit and SetLimit pass the int through unchanged; managed code adds no range check, so zero
  /// or negative values reach the native side as given.
  /// </summary>
  public int Limit() {
    int returnValue = OCCwrapCSharpPINVOKE.Message_Report_Limit(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void SetLimit(int theLimit) {
    OCCwrapCSharpPINVOKE.Message_Report_SetLimit(swigCPtr, theLimit);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOS is an opaque SWIG stream pointer, and only its handle is passed; the gravity overload
  /// uses its own native entry point.
  /// </summary>
  public void Dump(SWIGTYPE_p_Standard_OStream theOS) {
    OCCwrapCSharpPINVOKE.Message_Report_Dump__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIGTYPE_p_Standard_OStream theOS, Message_Gravity theGravity) {
    OCCwrapCSharpPINVOKE.Message_Report_Dump__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOS), (int) theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so that subclasses can replace the managed call; the base versions forward to native
  /// code, with or without a gravity.
  /// </summary>
  public virtual void SendMessages(Message_Messenger theMessenger) {
    OCCwrapCSharpPINVOKE.Message_Report_SendMessages__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theMessenger));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SendMessages(Message_Messenger theMessenger, Message_Gravity theGravity) {
    OCCwrapCSharpPINVOKE.Message_Report_SendMessages__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theMessenger), (int) theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther crosses as a transient handle; the gravity overload uses a separate native entry
  /// point.
  /// </summary>
  public void Merge(Message_Report theOther) {
    OCCwrapCSharpPINVOKE.Message_Report_Merge__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Merge(Message_Report theOther, Message_Gravity theGravity) {
    OCCwrapCSharpPINVOKE.Message_Report_Merge__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theOther), (int) theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Message_Report_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes no depth, so the depth is chosen by native code rather than defaulted
  /// here.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Message_Report_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance pointer is passed and it can be called without a report.
  /// </summary>
  public static string get_type_name() {
    string returnValue = OCCwrapCSharpPINVOKE.Message_Report_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Whatever pointer the native downcast returns, zero included, is wrapped with ownership, so
  /// this method never returns null.
  /// </summary>
  public static Message_Report DownCast(Standard_Transient T) {
    Message_Report returnValue = new Message_Report(OCCwrapCSharpPINVOKE.Message_Report_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on every call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type returnValue = new Standard_Type(OCCwrapCSharpPINVOKE.Message_Report_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

}

}
